/*
 * Converts a column-compartment cluster status object to XML and back through the XmlSerializer
 * extension points of System.Xml.Serialization. Create hands out a sealed serializer whose
 * CreateWriter and CreateReader supply the writer and reader classes below; Serialize enters the
 * writer at Write22, and Deserialize enters the reader at Read22. Both classes walk the same
 * object tree: the cluster status, its SubModules list of per-module status, each module's two
 * temperature blocks and two column tags with their geometry, the EMF status and the selected
 * column, with one text helper per enum. The writer emits child elements in one fixed order, while
 * the reader accepts them in any order, keeps the first copy of each single field and hands
 * anything else to UnknownNode. The reader compares names by reference, so InitIDs must fill its
 * name fields from the reader's NameTable before any Read method runs.
 */
namespace GeneratedSerializers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml.Serialization;
    using System.Xml;
    using BaseBO = Agilent.DriverBase.DriverBaseBO.Serializer;
    using Cluster = Agilent.LCDrivers.ColumnCompCluster.Serializer;
    using LCBase = Agilent.LCDrivers.LCBaseBO.Serializer;

    /// <summary>
    /// Gives callers an XmlSerializer for the cluster status root without exposing the private
    /// implementation types nested under Content.
    /// </summary>
    public static class ColumnCompClusterStatusSerializer
    {
        /// <summary>
        /// Returns a new sealed serializer on each call. The serializer keeps no document state of
        /// its own, because the XmlSerializer base class asks CreateWriter or CreateReader for a
        /// fresh writer or reader on every Serialize or Deserialize, so one returned instance can
        /// be used for many documents.
        /// </summary>
        public static XmlSerializer Create()
        {
            return new GeneratedSerializers.ColumnCompClusterStatusSerializer.Content.ColumnCompClusterStatusSerializer();
        }

        /// <summary>
        /// Groups the writer, reader, serializer and contract classes. Being private and nested,
        /// they are reachable from outside only through Create.
        /// </summary>
        private static class Content
        {
            /// <summary>
            /// Turns a cluster status object graph into XML elements. Write22 is the entry point
            /// the serializer uses; the other Write methods are private and call each other
            /// top-down, one per nested object type, plus one text helper per enum. Children are
            /// written in a fixed order, and the reader below does not depend on that order.
            /// </summary>
            public class XmlSerializationWriterColumnCompClusterStatus : XmlSerializationWriter
            {
                /// <summary>
                /// Opens the document, then either writes a bare root tag for null input or hands
                /// the cast object to Write21. The parameter is typed object because the serializer
                /// base class passes the value that way.
                /// </summary>
                public void Write22_ColumnCompClusterStatus(object o)
                {
                    // Starts the document before either branch, so the null case still produces a
                    // complete one-element document.
                    WriteStartDocument();
                    if (o == null)
                    {
                        // Null input becomes a self-closing ColumnCompClusterStatus element.
                        // Reading that back does not give null: Read21 takes its empty-element
                        // path and returns a new object with default fields and an empty
                        // SubModules list.
                        WriteEmptyTag("ColumnCompClusterStatus", "");
                        return;
                    }
                    // Flags the next start element as top-level for the base writer, so the
                    // element opened in Write21 is treated as the document root.
                    TopLevelElement();
                    // The cast throws InvalidCastException for an object of another type. needType
                    // is false, so Write21 also rejects subclasses of the cluster status type
                    // instead of marking them with xsi:type.
                    Write21_ColumnCompClusterStatus("ColumnCompClusterStatus", "", (Cluster.ColumnCompClusterStatus)o, false, false);
                }

                /// <summary>
                /// Writes one cluster status element named n. isNullable decides whether a null
                /// object leaves an xsi:nil element or nothing, and needType decides whether a
                /// derived runtime type is allowed and marked with xsi:type. All object writers in
                /// this class are called with false for both, so a null writes nothing and the
                /// runtime type must match exactly.
                /// </summary>
                private void Write21_ColumnCompClusterStatus(string n, string ns, Cluster.ColumnCompClusterStatus o, bool isNullable, bool needType)
                {
                    // The cast to object makes this a reference comparison, so no equality
                    // operator the type might define is consulted.
                    if ((object)o == null)
                    {
                        // With isNullable true a null would become an xsi:nil element; with false,
                        // as every call here passes, the element is left out of the output.
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without xsi:type the reader could only rebuild the declared type, so an
                    // instance of a subclass is refused here with an exception naming its type.
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.ColumnCompClusterStatus))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. From here until WriteEndElement(o), attributes must be
                    // written first and child elements after them.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType(null, "");
                    }
                    // The schemaVersion attribute belongs to the status base type, hence the cast.
                    // It must be written right after the start tag, because once a child element
                    // has been written the XmlWriter can no longer add attributes to this element.
                    WriteAttribute("schemaVersion", "", ((BaseBO.StatusBaseType)o).schemaVersion);
                    // Enum fields go through a helper that returns the member's name as text. An
                    // enum value outside the named members throws in the middle of this element
                    // and leaves the document unfinished.
                    WriteElementString("NotReadyState", "", Write3_DeviceReadyStates(o.NotReadyState));
                    // Numbers and booleans are formatted with XmlConvert, which ignores the thread
                    // culture, and written raw since that text holds no characters needing
                    // escapes. Example: NotReadyType 42 becomes <NotReadyType>42</NotReadyType>.
                    WriteElementStringRaw("NotReadyType", "", XmlConvert.ToString(o.NotReadyType));
                    // Free text goes through WriteElementString, which escapes markup characters,
                    // so a NotReadyText of a<b is written as a&lt;b and read back unchanged.
                    WriteElementString("NotReadyText", "", o.NotReadyText);
                    WriteElementString("ErrorState", "", Write4_DeviceErrorStates(o.ErrorState));
                    WriteElementString("ErrorText", "", o.ErrorText);
                    WriteElementString("RunState", "", Write5_DeviceRunStates(o.RunState));
                    WriteElementStringRaw("Runtime", "", XmlConvert.ToString(o.Runtime));
                    WriteElementStringRaw("Posttime", "", XmlConvert.ToString(o.Posttime));
                    WriteElementString("ConnectionState", "", Write6_DeviceConnectionStates(o.ConnectionState));
                    WriteElementString("ConnectionStateText", "", o.ConnectionStateText);
                    WriteElementStringRaw("MethodRuntime", "", XmlConvert.ToString(o.MethodRuntime));
                    WriteElementStringRaw("MethodPosttime", "", XmlConvert.ToString(o.MethodPosttime));
                    // This state field and the ones before it use enums from the shared base
                    // layer; their text helpers are Write3 to Write8 near the end of the class.
                    WriteElementString("AcquisitionJobState", "", Write7_AcquisitionJobStateEnum(o.AcquisitionJobState));
                    // Written through the int overload of XmlConvert.ToString; Read21 parses it
                    // back with ToInt32, so a value such as 3 round-trips as the integer 3.
                    WriteElementStringRaw("NotifyOnAccessRightsChanged", "", XmlConvert.ToString(o.NotifyOnAccessRightsChanged));
                    // The EMF status is its own nested element. A null EMFStatus writes nothing
                    // here because isNullable is false, and Read21 then leaves the field at
                    // whatever the constructor set.
                    Write9_EMFStatusType("EMFStatus", "", o.EMFStatus, false, false);
                    WriteElementString("FirmwareVersion", "", o.FirmwareVersion);
                    // Booleans are written as the lowercase words true or false; the reader's
                    // XmlConvert.ToBoolean also accepts 1 and 0.
                    WriteElementStringRaw("ErrorMethodDefined", "", XmlConvert.ToString(o.ErrorMethodDefined));
                    WriteElementStringRaw("ErrorMethodSupported", "", XmlConvert.ToString(o.ErrorMethodSupported));
                    // The list gets a SubModules wrapper holding one SubModuleStatus element per
                    // entry. A null list writes no wrapper at all, while an empty list writes an
                    // empty wrapper; Read21 turns both into an empty list, so a null list does not
                    // survive a round trip.
                    List<Cluster.SubModulesStatusSubModuleStatus> subModules = o.SubModules;
                    if (subModules != null)
                    {
                        WriteStartElement("SubModules", "", null, false);
                        // Entries are written in list order and the reader appends them in
                        // document order, so order is kept. A null entry writes nothing because
                        // Write18 gets isNullable false: the list [a, null, b] yields two
                        // SubModuleStatus elements and reads back as [a, b].
                        for (int i = 0; i < subModules.Count; i++)
                        {
                            // An entry whose runtime type is a subclass of the sub-module status
                            // type makes Write18 throw partway through the wrapper.
                            Write18_Item("SubModuleStatus", "", subModules[i], false, false);
                        }
                        WriteEndElement();
                    }
                    // SelectedColumn is written after the SubModules wrapper has been closed, so
                    // it lands as a direct child of the root rather than inside the wrapper.
                    Write20_ColumnIdSelectorStatus("SelectedColumn", "", o.SelectedColumn, false, false);
                    // Closes the root element opened by the WriteStartElement call above, passing
                    // the same object o.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the selected-column element, a ColumnId string and a ColumnType enum. The
                /// null and exact-type rules are those of Write21; with isNullable false, a null
                /// SelectedColumn is simply omitted.
                /// </summary>
                private void Write20_ColumnIdSelectorStatus(string n, string ns, Cluster.ColumnIdSelectorStatus o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.ColumnIdSelectorStatus))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("ColumnIdSelectorStatus", "");
                    }
                    WriteElementString("ColumnId", "", o.ColumnId);
                    // The column type becomes one of four names via Write19; any other numeric
                    // value stops serialization with an exception.
                    WriteElementString("ColumnType", "", Write19_ColumnTypeStatusEnum(o.ColumnType));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each of the four named ColumnTypeStatusEnum members to its own name as
                /// text. A value outside them, for example one cast from 9, reaches the default
                /// branch, which reports the number formatted with the invariant culture, here 9,
                /// together with the enum's full type name.
                /// </summary>
                private string Write19_ColumnTypeStatusEnum(Cluster.ColumnTypeStatusEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case Cluster.ColumnTypeStatusEnum.Column:
                            text = "Column";
                            break;
                        case Cluster.ColumnTypeStatusEnum.Bypass:
                            text = "Bypass";
                            break;
                        case Cluster.ColumnTypeStatusEnum.Waste:
                            text = "Waste";
                            break;
                        case Cluster.ColumnTypeStatusEnum.None:
                            text = "None";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeStatusEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes one SubModuleStatus entry: module id, thermostat flag, left and right
                /// temperature blocks, valve position, and left and right column tags. The null and
                /// exact-type guard is the same as in the other object writers.
                /// </summary>
                private void Write18_Item(string n, string ns, Cluster.SubModulesStatusSubModuleStatus o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.SubModulesStatusSubModuleStatus))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType(null, "");
                    }
                    // The module id goes through Write11, which has text for None and TCC1 to TCC3
                    // and throws for any other value.
                    WriteElementString("ModuleId", "", Write11_StatusModuleIdEnum(o.ModuleId));
                    WriteElementStringRaw("ThermostatOn", "", XmlConvert.ToString(o.ThermostatOn));
                    // Left and right temperatures share Write13 and differ only in element name;
                    // Read18 tells them apart by that name alone.
                    Write13_TemperatureStatusType("LeftTemperature", "", o.LeftTemperature, false, false);
                    Write13_TemperatureStatusType("RightTemperature", "", o.RightTemperature, false, false);
                    // The valve position is one of eight named positions via Write14; any other
                    // value throws.
                    WriteElementString("ColumnSwitchingValvePosition", "", Write14_ColumnValvePositionStateEnum(o.ColumnSwitchingValvePosition));
                    // Both column tags use Write17. A null tag writes no element, and Read18 then
                    // leaves that tag as the constructor set it.
                    Write17_ColumnCompTagType("LeftColumnTag", "", o.LeftColumnTag, false, false);
                    Write17_ColumnCompTagType("RightColumnTag", "", o.RightColumnTag, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a column tag: its state, descriptive strings, an optional geometry block
                /// and numeric limits and counters. The numeric kind differs per field, and Read17
                /// must parse each with the same kind, so changing a property's type means changing
                /// both sides.
                /// </summary>
                private void Write17_ColumnCompTagType(string n, string ns, Cluster.ColumnCompTagType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.ColumnCompTagType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("ColumnCompTagType", "");
                    }
                    // The tag state becomes text through Write15, which knows four members.
                    WriteElementString("State", "", Write15_ColumnCompIdTagStateEnum(o.State));
                    WriteElementString("Description", "", o.Description);
                    // Geometry nests inside the tag element between Description and ParticleSize;
                    // a null Geometry is left out.
                    Write16_ColumnCompIdTagGeometryType("Geometry", "", o.Geometry, false, false);
                    WriteElementStringRaw("ParticleSize", "", XmlConvert.ToString(o.ParticleSize));
                    WriteElementString("ProductNumber", "", o.ProductNumber);
                    WriteElementString("SerialNumber", "", o.SerialNumber);
                    WriteElementString("BatchNumber", "", o.BatchNumber);
                    WriteElementStringRaw("VoidVolume", "", XmlConvert.ToString(o.VoidVolume));
                    WriteElementStringRaw("MaxPressure", "", XmlConvert.ToString(o.MaxPressure));
                    WriteElementStringRaw("MaxTemperature", "", XmlConvert.ToString(o.MaxTemperature));
                    WriteElementStringRaw("MaxPH", "", XmlConvert.ToString(o.MaxPH));
                    WriteElementStringRaw("Injections", "", XmlConvert.ToString(o.Injections));
                    WriteElementString("Comment", "", o.Comment);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the geometry block with an integer Length and a double Diameter in
                /// XmlConvert's invariant text form; Length 150 and Diameter 4.6 become 150 and
                /// 4.6.
                /// </summary>
                private void Write16_ColumnCompIdTagGeometryType(string n, string ns, Cluster.ColumnCompIdTagGeometryType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.ColumnCompIdTagGeometryType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("ColumnCompIdTagGeometryType", "");
                    }
                    WriteElementStringRaw("Length", "", XmlConvert.ToString(o.Length));
                    WriteElementStringRaw("Diameter", "", XmlConvert.ToString(o.Diameter));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Turns the tag state into NotPresent, Inserted, ReadingData or Undefined. Any
                /// other numeric value throws with the number and the enum's type name.
                /// </summary>
                private string Write15_ColumnCompIdTagStateEnum(Cluster.ColumnCompIdTagStateEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case Cluster.ColumnCompIdTagStateEnum.NotPresent:
                            text = "NotPresent";
                            break;
                        case Cluster.ColumnCompIdTagStateEnum.Inserted:
                            text = "Inserted";
                            break;
                        case Cluster.ColumnCompIdTagStateEnum.ReadingData:
                            text = "ReadingData";
                            break;
                        case Cluster.ColumnCompIdTagStateEnum.Undefined:
                            text = "Undefined";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompIdTagStateEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Maps the eight valve positions to their names, ValvePos_1 to ValvePos_8. Any
                /// numeric value that is not one of these eight members throws, and the exception
                /// text carries the number in invariant format.
                /// </summary>
                private string Write14_ColumnValvePositionStateEnum(Cluster.ColumnValvePositionStateEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_1:
                            text = "ValvePos_1";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_2:
                            text = "ValvePos_2";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_3:
                            text = "ValvePos_3";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_4:
                            text = "ValvePos_4";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_5:
                            text = "ValvePos_5";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_6:
                            text = "ValvePos_6";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_7:
                            text = "ValvePos_7";
                            break;
                        case Cluster.ColumnValvePositionStateEnum.ValvePos_8:
                            text = "ValvePos_8";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionStateEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes a temperature block: the actual temperature, the control mode and,
                /// conditionally, the set temperature.
                /// </summary>
                private void Write13_TemperatureStatusType(string n, string ns, Cluster.TemperatureStatusType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(Cluster.TemperatureStatusType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("TemperatureStatusType", "");
                    }
                    WriteElementStringRaw("ActualTemperature", "", XmlConvert.ToString(o.ActualTemperature));
                    // The control mode text comes from Write12, which has names for two members
                    // and throws for any other value.
                    WriteElementString("TemperatureControlMode", "", Write12_Item(o.TemperatureControlMode));
                    // SetTemperature is optional: it is written only when SetTemperatureSpecified
                    // is true, so with the flag false a set value of 40.0 is dropped from the
                    // output. Read13 sets the flag again whenever the element is present, which
                    // keeps the pair consistent across a round trip.
                    if (o.SetTemperatureSpecified)
                    {
                        WriteElementStringRaw("SetTemperature", "", XmlConvert.ToString(o.SetTemperature));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the control mode to NotControlled or TemperatureSet; any other value
                /// throws.
                /// </summary>
                private string Write12_Item(Cluster.TemperatureControlModeStatusEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case Cluster.TemperatureControlModeStatusEnum.NotControlled:
                            text = "NotControlled";
                            break;
                        case Cluster.TemperatureControlModeStatusEnum.TemperatureSet:
                            text = "TemperatureSet";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlModeStatusEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Converts the module id to None, TCC1, TCC2 or TCC3; any other numeric value
                /// throws with its number.
                /// </summary>
                private string Write11_StatusModuleIdEnum(Cluster.StatusModuleIdEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case Cluster.StatusModuleIdEnum.None:
                            text = "None";
                            break;
                        case Cluster.StatusModuleIdEnum.TCC1:
                            text = "TCC1";
                            break;
                        case Cluster.StatusModuleIdEnum.TCC2:
                            text = "TCC2";
                            break;
                        case Cluster.StatusModuleIdEnum.TCC3:
                            text = "TCC3";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.StatusModuleIdEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Writes the EMF status block from the shared base layer: the state enum via
                /// Write8 and a free-text description. Null and exact-type handling match Write21.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, LCBase.EMFStatusType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType)
                    {
                        if (o.GetType() != typeof(LCBase.EMFStatusType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("EMFStatusType", "");
                    }
                    WriteElementString("EMFState", "", Write8_EMFStateEnum(o.EMFState));
                    WriteElementString("EMFStateDescription", "", o.EMFStateDescription);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps Ok, Warning and Unknown to their names; any other value throws.
                /// </summary>
                private string Write8_EMFStateEnum(LCBase.EMFStateEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.EMFStateEnum.Ok:
                            text = "Ok";
                            break;
                        case LCBase.EMFStateEnum.Warning:
                            text = "Warning";
                            break;
                        case LCBase.EMFStateEnum.Unknown:
                            text = "Unknown";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Maps the job state Idle, Paused or Running to its name; other values throw.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(LCBase.AcquisitionJobStateEnum value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.AcquisitionJobStateEnum.Idle:
                            text = "Idle";
                            break;
                        case LCBase.AcquisitionJobStateEnum.Paused:
                            text = "Paused";
                            break;
                        case LCBase.AcquisitionJobStateEnum.Running:
                            text = "Running";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return text;
                }

                /// <summary>
                /// Connection states map to eUnknown, eOnline or eOffline. The e prefix is part of
                /// the text in the document, and Read6 expects it exactly.
                /// </summary>
                private string Write6_DeviceConnectionStates(LCBase.DeviceConnectionStates value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.DeviceConnectionStates.eUnknown:
                            text = "eUnknown";
                            break;
                        case LCBase.DeviceConnectionStates.eOnline:
                            text = "eOnline";
                            break;
                        case LCBase.DeviceConnectionStates.eOffline:
                            text = "eOffline";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return text;
                }

                /// <summary>
                /// Maps the seven run states, from eUnknown through eRPostrun, to their names;
                /// other values throw. Read5 accepts exactly these seven strings back.
                /// </summary>
                private string Write5_DeviceRunStates(LCBase.DeviceRunStates value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.DeviceRunStates.eUnknown:
                            text = "eUnknown";
                            break;
                        case LCBase.DeviceRunStates.eRStandby:
                            text = "eRStandby";
                            break;
                        case LCBase.DeviceRunStates.eRIdle:
                            text = "eRIdle";
                            break;
                        case LCBase.DeviceRunStates.eRPrerun:
                            text = "eRPrerun";
                            break;
                        case LCBase.DeviceRunStates.eRInjecting:
                            text = "eRInjecting";
                            break;
                        case LCBase.DeviceRunStates.eRRun:
                            text = "eRRun";
                            break;
                        case LCBase.DeviceRunStates.eRPostrun:
                            text = "eRPostrun";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return text;
                }

                /// <summary>
                /// Error states map to eUnknown, eError or eNoError; other values throw.
                /// </summary>
                private string Write4_DeviceErrorStates(LCBase.DeviceErrorStates value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.DeviceErrorStates.eUnknown:
                            text = "eUnknown";
                            break;
                        case LCBase.DeviceErrorStates.eError:
                            text = "eError";
                            break;
                        case LCBase.DeviceErrorStates.eNoError:
                            text = "eNoError";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return text;
                }

                /// <summary>
                /// Ready states map to eUnknown, eReady or eNotReady; other values throw.
                /// </summary>
                private string Write3_DeviceReadyStates(LCBase.DeviceReadyStates value)
                {
                    string text = null;
                    switch (value)
                    {
                        case LCBase.DeviceReadyStates.eUnknown:
                            text = "eUnknown";
                            break;
                        case LCBase.DeviceReadyStates.eReady:
                            text = "eReady";
                            break;
                        case LCBase.DeviceReadyStates.eNotReady:
                            text = "eNotReady";
                            break;
                        default:
                            throw CreateInvalidEnumValueException(((long)value).ToString(CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return text;
                }

                /// <summary>
                /// No callbacks are registered, so the writer handles only the types it has
                /// explicit Write methods for.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Rebuilds a cluster status object graph from XML. Read22 checks the root element.
            /// Read21 and the nested Read methods each create an object, read its attributes, then
            /// loop over child elements in any order, matching names by reference against the
            /// fields filled in InitIDs. Enum text goes through one Read helper per enum, the
            /// mirror image of the writer's helpers.
            /// </summary>
            public class XmlSerializationReaderColumnCompClusterStatus : XmlSerializationReader
            {
                /// <summary>
                /// Each id field holds the NameTable copy of one element, attribute or type name,
                /// set in InitIDs. Because XmlReader returns the same string instance for names
                /// already in its NameTable, the Read methods compare LocalName and NamespaceURI by
                /// reference instead of by content; a field not yet set by InitIDs would make every
                /// match fail.
                /// </summary>
                private string id14_MethodRuntime;
                private string id54_TemperatureControlMode;
                private string id3_schemaVersion;
                private string id21_ErrorMethodSupported;
                private string id51_Diameter;
                private string id15_MethodPosttime;
                private string id16_AcquisitionJobState;
                private string id39_ParticleSize;
                private string id30_LeftTemperature;
                private string id18_EMFStatus;
                private string id33_LeftColumnTag;
                private string id57_EMFState;
                private string id27_ColumnType;
                private string id47_Injections;
                private string id48_Comment;
                private string id11_Posttime;
                private string id25_ColumnIdSelectorStatus;
                private string id9_RunState;
                private string id12_ConnectionState;
                private string id1_ColumnCompClusterStatus;
                private string id32_ColumnSwitchingValvePosition;
                private string id58_EMFStateDescription;
                private string id20_ErrorMethodDefined;
                private string id8_ErrorText;
                private string id34_RightColumnTag;
                private string id42_BatchNumber;
                private string id35_ColumnCompTagType;
                private string id37_Description;
                private string id2_Item;
                private string id17_NotifyOnAccessRightsChanged;
                private string id38_Geometry;
                private string id23_SubModuleStatus;
                private string id26_ColumnId;
                private string id22_SubModules;
                private string id6_NotReadyText;
                private string id10_Runtime;
                private string id28_ModuleId;
                private string id49_ColumnCompIdTagGeometryType;
                private string id4_NotReadyState;
                private string id19_FirmwareVersion;
                private string id46_MaxPH;
                private string id53_ActualTemperature;
                private string id55_SetTemperature;
                private string id5_NotReadyType;
                private string id44_MaxPressure;
                private string id36_State;
                private string id24_SelectedColumn;
                private string id31_RightTemperature;
                private string id50_Length;
                private string id41_SerialNumber;
                private string id45_MaxTemperature;
                private string id56_EMFStatusType;
                private string id13_ConnectionStateText;
                private string id29_ThermostatOn;
                private string id43_VoidVolume;
                private string id40_ProductNumber;
                private string id7_ErrorState;
                private string id52_TemperatureStatusType;

                /// <summary>
                /// Entry point for Deserialize. Returns the cluster status object, or null when the
                /// reader is not positioned at an element.
                /// </summary>
                public object Read22_ColumnCompClusterStatus()
                {
                    object result = null;
                    // Skips whitespace, comments and processing instructions so the check below
                    // sees the first content node, normally the root element.
                    Reader.MoveToContent();
                    if (Reader.NodeType == XmlNodeType.Element)
                    {
                        // The root must be named ColumnCompClusterStatus in the namespace held by
                        // id2_Item. Matching by reference works because both strings come from the
                        // reader's NameTable.
                        if ((object)Reader.LocalName == (object)id1_ColumnCompClusterStatus && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            // checkType true makes Read21 check xsi:type. With isNullable false,
                            // an xsi:nil attribute on the root does not yield null; the attribute
                            // loop in Read21 reports it as unknown.
                            result = Read21_ColumnCompClusterStatus(false, true);
                        }
                        else
                        {
                            // A different root element name is an error, unlike unknown nested
                            // elements, which are only reported.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // A node that is not an element, such as text left at the end of the
                        // input, is reported through UnknownNode, and the method returns null.
                        UnknownNode(null, ":ColumnCompClusterStatus");
                    }
                    return result;
                }

                /// <summary>
                /// Reads one cluster status element. The steps run in this order: check xsi:type,
                /// create the object, read attributes, return early for an empty element, then loop
                /// over children until the end tag and consume it. On return the reader sits just
                /// past this element, which Read22 relies on.
                /// </summary>
                private Cluster.ColumnCompClusterStatus Read21_ColumnCompClusterStatus(bool isNullable, bool checkType)
                {
                    // xsi:type is read while the reader is still on the start tag, before the
                    // attribute loop below moves it across the attributes.
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    // When an xsi:type is present, both its name and its namespace must be the
                    // atomized string in id2_Item; any other type name throws.
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    // The object is created before the children are read, so fields whose elements
                    // are missing keep whatever the parameterless constructor gives them.
                    Cluster.ColumnCompClusterStatus o = new Cluster.ColumnCompClusterStatus();
                    // SubModules is made non-null up front, so a document without a SubModules
                    // element still yields an empty list rather than null.
                    if (o.SubModules == null)
                    {
                        o.SubModules = new List<Cluster.SubModulesStatusSubModuleStatus>();
                    }
                    // One flag per single-valued field: slot 0 is schemaVersion and the slots from
                    // 1 up follow the child elements in writer order. A set flag sends a repeated
                    // element to UnknownNode, so with two NotReadyText elements the first value is
                    // kept and the second is reported.
                    bool[] paramsRead = new bool[21];
                    // Walks every attribute of the start tag. Only schemaVersion is kept;
                    // namespace declarations are skipped silently, and any other attribute goes to
                    // UnknownNode, which reports it through the serializer's unknown-node events
                    // instead of throwing.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[0] && (object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            ((BaseBO.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, ":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element itself; IsEmptyElement and
                    // ReadStartElement both need the reader on the element node.
                    Reader.MoveToElement();
                    // A self-closing tag has no children: Skip moves past it, and the object is
                    // returned with at most schemaVersion set, plus the empty SubModules list.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, then MoveToContent skips whitespace, so the loop
                    // starts on the first child or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations and readerCount feed CheckReaderCount at the end of each
                    // pass. This lets the base reader detect a pass that did not advance the
                    // reader and stop instead of looping forever.
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    // Runs until this element's end tag; XmlNodeType.None means the reader has no
                    // more input, which also ends the loop.
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        // Only element nodes can match a field. Text, comments or other node kinds
                        // between children are reported through UnknownNode in the else branch.
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            // Each branch checks its once-only flag, then the local name and
                            // namespace by reference. ReadElementString reads the text content and
                            // moves past the end tag, so after a match the reader is already on
                            // the next sibling.
                            if (!paramsRead[1] && (object)Reader.LocalName == (object)id4_NotReadyState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Enum text is mapped by Read3. Text that matches no member, for
                                // example eready in lowercase, throws and aborts the whole read.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id5_NotReadyType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XmlConvert.ToInt32 is strict: 42 parses, while 42.0 or abc
                                // throws and ends the read.
                                o.NotReadyType = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id6_NotReadyText && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id7_ErrorState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id8_ErrorText && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id9_RunState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id10_Runtime && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Runtime = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id11_Posttime && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Posttime = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id12_ConnectionState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id13_ConnectionStateText && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id14_MethodRuntime && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.MethodRuntime = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)id15_MethodPosttime && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.MethodPosttime = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)id16_AcquisitionJobState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && (object)Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Parsed as Int32, matching Write21, which formats this field as
                                // an integer.
                                o.NotifyOnAccessRightsChanged = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && (object)Reader.LocalName == (object)id18_EMFStatus && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Nested objects are read by their own Read method, which starts
                                // on this element's start tag and returns with the reader past its
                                // end tag, so the loop continues without extra moves.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && (object)Reader.LocalName == (object)id19_FirmwareVersion && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && (object)Reader.LocalName == (object)id20_ErrorMethodDefined && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, so a document
                                // carrying 1 reads as true and is written back as true.
                                o.ErrorMethodDefined = XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && (object)Reader.LocalName == (object)id21_ErrorMethodSupported && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ErrorMethodSupported = XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id22_SubModules && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SubModules has no once-only flag, so a second SubModules element
                                // appends its entries to the same list: two wrappers with one
                                // SubModuleStatus each give a list of two. ReadNull returns true
                                // for an element marked xsi:nil and moves past it, leaving the
                                // list untouched.
                                if (!ReadNull())
                                {
                                    if (o.SubModules == null)
                                    {
                                        o.SubModules = new List<Cluster.SubModulesStatusSubModuleStatus>();
                                    }
                                    List<Cluster.SubModulesStatusSubModuleStatus> subModules = o.SubModules;
                                    // An empty SubModules element adds nothing, and Skip leaves
                                    // the reader after the tag.
                                    if (Reader.IsEmptyElement)
                                    {
                                        Reader.Skip();
                                    }
                                    else
                                    {
                                        // Enters the wrapper and runs a loop of its own with
                                        // separate CheckReaderCount counters, since the outer
                                        // counters belong to the outer loop.
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int subModuleIterations = 0;
                                        int subModuleReaderCount = ReaderCount;
                                        while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                                        {
                                            if (Reader.NodeType == XmlNodeType.Element)
                                            {
                                                // Only SubModuleStatus children become entries.
                                                // Other elements or nodes inside the wrapper are
                                                // reported and skipped, so an unexpected child does
                                                // not stop the remaining entries from being read.
                                                if ((object)Reader.LocalName == (object)id23_SubModuleStatus && (object)Reader.NamespaceURI == (object)id2_Item)
                                                {
                                                    if (subModules == null)
                                                    {
                                                        Reader.Skip();
                                                    }
                                                    else
                                                    {
                                                        // Read18 returns a new object per entry, and with
                                                        // isNullable false it cannot return null, so each
                                                        // SubModuleStatus element adds exactly one non-null
                                                        // item.
                                                        subModules.Add(Read18_Item(false, true));
                                                    }
                                                }
                                                else
                                                {
                                                    UnknownNode(null, ":SubModuleStatus");
                                                }
                                            }
                                            else
                                            {
                                                UnknownNode(null, ":SubModuleStatus");
                                            }
                                            // Skips whitespace between entries before the next
                                            // pass.
                                            Reader.MoveToContent();
                                            CheckReaderCount(ref subModuleIterations, ref subModuleReaderCount);
                                        }
                                        // Consumes the wrapper's end tag, so the outer loop
                                        // continues with the next sibling of SubModules.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else if (!paramsRead[20] && (object)Reader.LocalName == (object)id24_SelectedColumn && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SelectedColumn may appear anywhere among the children. The
                                // writer puts it last, but the reader's order-independent loop
                                // does not rely on that.
                                o.SelectedColumn = Read20_ColumnIdSelectorStatus(false, true);
                                paramsRead[20] = true;
                            }
                            else
                            {
                                // Unmatched elements, including a repeat of a field already read
                                // other than SubModules, are reported with the list of expected
                                // names and then skipped; reading continues.
                                UnknownNode(o, ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SubModules, :SelectedColumn");
                            }
                        }
                        else
                        {
                            // Child-level nodes that are not elements, such as stray text, are
                            // reported the same way.
                            UnknownNode(o, ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SubModules, :SelectedColumn");
                        }
                        // Both steps run after every branch: MoveToContent skips whitespace to the
                        // next child or the end tag, and CheckReaderCount confirms that the pass
                        // moved the reader.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the end tag of the status element, leaving the reader after it for
                    // the caller.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the selected-column element: a ColumnId string and a ColumnType enum, each
                /// once, in any order. No attributes are expected, so any attribute that is not a
                /// namespace declaration is reported as unknown.
                /// </summary>
                private Cluster.ColumnIdSelectorStatus Read20_ColumnIdSelectorStatus(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        // An xsi:type, when present, must name ColumnIdSelectorStatus in the
                        // id2_Item namespace, or the read throws.
                        if ((object)xsiType.Name != (object)id25_ColumnIdSelectorStatus || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    Cluster.ColumnIdSelectorStatus o = new Cluster.ColumnIdSelectorStatus();
                    // Two once-only flags: slot 0 for ColumnId, slot 1 for ColumnType.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        // Every attribute other than a namespace declaration is unknown here; it
                        // is reported and ignored.
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing SelectedColumn returns an object with constructor defaults
                    // for both fields.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id26_ColumnId && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ColumnId = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id27_ColumnType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Column type text is mapped by Read19; an unknown word such as
                                // Bypass2 throws.
                                o.ColumnType = Read19_ColumnTypeStatusEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":ColumnId, :ColumnType");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":ColumnId, :ColumnType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The reverse of Write19 matches the text exactly and case-sensitively against the
                /// four names. Column maps to Column, while column, or Column with trailing spaces,
                /// throws an exception naming the enum type.
                /// </summary>
                private Cluster.ColumnTypeStatusEnum Read19_ColumnTypeStatusEnum(string text)
                {
                    switch (text)
                    {
                        case "Column":
                            return Cluster.ColumnTypeStatusEnum.Column;
                        case "Bypass":
                            return Cluster.ColumnTypeStatusEnum.Bypass;
                        case "Waste":
                            return Cluster.ColumnTypeStatusEnum.Waste;
                        case "None":
                            return Cluster.ColumnTypeStatusEnum.None;
                    }
                    throw CreateUnknownConstantException(text, typeof(Cluster.ColumnTypeStatusEnum));
                }

                /// <summary>
                /// Reads one SubModuleStatus entry. As in Read21, its xsi:type check compares the
                /// name with id2_Item. The body reads seven once-only fields; two are temperature
                /// blocks built by Read13 and two are column tags built by Read17.
                /// </summary>
                private Cluster.SubModulesStatusSubModuleStatus Read18_Item(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    Cluster.SubModulesStatusSubModuleStatus o = new Cluster.SubModulesStatusSubModuleStatus();
                    // Seven flags, one per child, in the order ModuleId, ThermostatOn,
                    // LeftTemperature, RightTemperature, ColumnSwitchingValvePosition,
                    // LeftColumnTag, RightColumnTag.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id28_ModuleId && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ModuleId = Read11_StatusModuleIdEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id29_ThermostatOn && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // ThermostatOn uses XmlConvert.ToBoolean, so 1 and true both read
                                // as true.
                                o.ThermostatOn = XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id30_LeftTemperature && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // LeftTemperature and RightTemperature share Read13. Only the
                                // element name decides which property receives the block, so
                                // swapping the names in a document swaps the values.
                                o.LeftTemperature = Read13_TemperatureStatusType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id31_RightTemperature && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.RightTemperature = Read13_TemperatureStatusType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id32_ColumnSwitchingValvePosition && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Valve position text must be exactly one of ValvePos_1 to
                                // ValvePos_8.
                                o.ColumnSwitchingValvePosition = Read14_ColumnValvePositionStateEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id33_LeftColumnTag && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Column tags are read by Read17. A second LeftColumnTag is
                                // reported as unknown and skipped, so the first one is kept.
                                o.LeftColumnTag = Read17_ColumnCompTagType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id34_RightColumnTag && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.RightColumnTag = Read17_ColumnCompTagType(false, true);
                                paramsRead[6] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":ModuleId, :ThermostatOn, :LeftTemperature, :RightTemperature, :ColumnSwitchingValvePosition, :LeftColumnTag, :RightColumnTag");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":ModuleId, :ThermostatOn, :LeftTemperature, :RightTemperature, :ColumnSwitchingValvePosition, :LeftColumnTag, :RightColumnTag");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a column tag with thirteen once-only fields in any order, including a
                /// nested Geometry block. Numeric fields must parse with the same kind the writer
                /// used: doubles for ParticleSize, VoidVolume and MaxPH, and integers for
                /// MaxPressure, MaxTemperature and Injections.
                /// </summary>
                private Cluster.ColumnCompTagType Read17_ColumnCompTagType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id35_ColumnCompTagType || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    Cluster.ColumnCompTagType o = new Cluster.ColumnCompTagType();
                    // Thirteen flags, slot 0 for State through slot 12 for Comment, in the
                    // writer's element order.
                    bool[] paramsRead = new bool[13];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id36_State && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Tag state text must be NotPresent, Inserted, ReadingData or
                                // Undefined, or Read15 throws.
                                o.State = Read15_ColumnCompIdTagStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id37_Description && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Description = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id38_Geometry && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Geometry is read as a nested object by Read16, which leaves the
                                // reader after the Geometry end tag.
                                o.Geometry = Read16_ColumnCompIdTagGeometryType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id39_ParticleSize && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ParticleSize = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id40_ProductNumber && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ProductNumber = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id41_SerialNumber && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id42_BatchNumber && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.BatchNumber = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id43_VoidVolume && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.VoidVolume = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id44_MaxPressure && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // MaxPressure is an integer: 400 parses, while 400.5 throws and
                                // ends the read.
                                o.MaxPressure = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id45_MaxTemperature && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.MaxTemperature = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id46_MaxPH && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.MaxPH = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id47_Injections && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Injections is parsed as Int32, so a count above 2147483647
                                // overflows and throws.
                                o.Injections = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)id48_Comment && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Comment = Reader.ReadElementString();
                                paramsRead[12] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":State, :Description, :Geometry, :ParticleSize, :ProductNumber, :SerialNumber, :BatchNumber, :VoidVolume, :MaxPressure, :MaxTemperature, :MaxPH, :Injections, :Comment");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":State, :Description, :Geometry, :ParticleSize, :ProductNumber, :SerialNumber, :BatchNumber, :VoidVolume, :MaxPressure, :MaxTemperature, :MaxPH, :Injections, :Comment");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the geometry block: an integer Length and a double Diameter. For example,
                /// Length 150 and Diameter 4.6 give 150 and 4.6, while a Length of 150.0 would
                /// throw.
                /// </summary>
                private Cluster.ColumnCompIdTagGeometryType Read16_ColumnCompIdTagGeometryType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id49_ColumnCompIdTagGeometryType || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    Cluster.ColumnCompIdTagGeometryType o = new Cluster.ColumnCompIdTagGeometryType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id50_Length && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Length = XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id51_Diameter && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.Diameter = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":Length, :Diameter");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":Length, :Diameter");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The reverse of Write15 matches text exactly and case-sensitively; unmatched text
                /// throws an exception naming the enum type.
                /// </summary>
                private Cluster.ColumnCompIdTagStateEnum Read15_ColumnCompIdTagStateEnum(string text)
                {
                    switch (text)
                    {
                        case "NotPresent":
                            return Cluster.ColumnCompIdTagStateEnum.NotPresent;
                        case "Inserted":
                            return Cluster.ColumnCompIdTagStateEnum.Inserted;
                        case "ReadingData":
                            return Cluster.ColumnCompIdTagStateEnum.ReadingData;
                        case "Undefined":
                            return Cluster.ColumnCompIdTagStateEnum.Undefined;
                    }
                    throw CreateUnknownConstantException(text, typeof(Cluster.ColumnCompIdTagStateEnum));
                }

                /// <summary>
                /// The reverse of Write14 accepts ValvePos_1 to ValvePos_8 spelled exactly;
                /// valvepos_1 or ValvePos_9 throws.
                /// </summary>
                private Cluster.ColumnValvePositionStateEnum Read14_ColumnValvePositionStateEnum(string text)
                {
                    switch (text)
                    {
                        case "ValvePos_1":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_1;
                        case "ValvePos_2":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_2;
                        case "ValvePos_3":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_3;
                        case "ValvePos_4":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_4;
                        case "ValvePos_5":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_5;
                        case "ValvePos_6":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_6;
                        case "ValvePos_7":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_7;
                        case "ValvePos_8":
                            return Cluster.ColumnValvePositionStateEnum.ValvePos_8;
                    }
                    throw CreateUnknownConstantException(text, typeof(Cluster.ColumnValvePositionStateEnum));
                }

                /// <summary>
                /// Reads a temperature block with up to three children. Unlike the other fields,
                /// SetTemperature carries a Specified flag, so the reader records whether it was
                /// present.
                /// </summary>
                private Cluster.TemperatureStatusType Read13_TemperatureStatusType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id52_TemperatureStatusType || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    Cluster.TemperatureStatusType o = new Cluster.TemperatureStatusType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id53_ActualTemperature && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.ActualTemperature = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id54_TemperatureControlMode && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.TemperatureControlMode = Read12_Item(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id55_SetTemperature && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The flag is set as soon as the element is matched. A document
                                // with SetTemperature 40 yields SetTemperatureSpecified true and a
                                // value of 40.0, which Write13 will write again; without the
                                // element, the flag keeps its constructor value.
                                o.SetTemperatureSpecified = true;
                                o.SetTemperature = XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The reverse of Write12 accepts NotControlled or TemperatureSet by exact match;
                /// anything else throws.
                /// </summary>
                private Cluster.TemperatureControlModeStatusEnum Read12_Item(string text)
                {
                    switch (text)
                    {
                        case "NotControlled":
                            return Cluster.TemperatureControlModeStatusEnum.NotControlled;
                        case "TemperatureSet":
                            return Cluster.TemperatureControlModeStatusEnum.TemperatureSet;
                    }
                    throw CreateUnknownConstantException(text, typeof(Cluster.TemperatureControlModeStatusEnum));
                }

                /// <summary>
                /// The reverse of Write11 accepts None, TCC1, TCC2 or TCC3; other text throws.
                /// </summary>
                private Cluster.StatusModuleIdEnum Read11_StatusModuleIdEnum(string text)
                {
                    switch (text)
                    {
                        case "None":
                            return Cluster.StatusModuleIdEnum.None;
                        case "TCC1":
                            return Cluster.StatusModuleIdEnum.TCC1;
                        case "TCC2":
                            return Cluster.StatusModuleIdEnum.TCC2;
                        case "TCC3":
                            return Cluster.StatusModuleIdEnum.TCC3;
                    }
                    throw CreateUnknownConstantException(text, typeof(Cluster.StatusModuleIdEnum));
                }

                /// <summary>
                /// Reads the EMF status block: EMFState and EMFStateDescription, each once, in any
                /// order, with the same attribute and empty-element handling as the other object
                /// readers.
                /// </summary>
                private LCBase.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null)
                    {
                        if ((object)xsiType.Name != (object)id56_EMFStatusType || (object)xsiType.Namespace != (object)id2_Item)
                        {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    LCBase.EMFStatusType o = new LCBase.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id57_EMFState && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id58_EMFStateDescription && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, ":EMFState, :EMFStateDescription");
                            }
                        }
                        else
                        {
                            UnknownNode(o, ":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The reverse of Write8 accepts Ok, Warning or Unknown, case-sensitively.
                /// </summary>
                private LCBase.EMFStateEnum Read8_EMFStateEnum(string text)
                {
                    switch (text)
                    {
                        case "Ok":
                            return LCBase.EMFStateEnum.Ok;
                        case "Warning":
                            return LCBase.EMFStateEnum.Warning;
                        case "Unknown":
                            return LCBase.EMFStateEnum.Unknown;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.EMFStateEnum));
                }

                /// <summary>
                /// The reverse of Write7 accepts Idle, Paused or Running.
                /// </summary>
                private LCBase.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string text)
                {
                    switch (text)
                    {
                        case "Idle":
                            return LCBase.AcquisitionJobStateEnum.Idle;
                        case "Paused":
                            return LCBase.AcquisitionJobStateEnum.Paused;
                        case "Running":
                            return LCBase.AcquisitionJobStateEnum.Running;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.AcquisitionJobStateEnum));
                }

                /// <summary>
                /// The reverse of Write6 requires the e prefix, so Online without it throws.
                /// </summary>
                private LCBase.DeviceConnectionStates Read6_DeviceConnectionStates(string text)
                {
                    switch (text)
                    {
                        case "eUnknown":
                            return LCBase.DeviceConnectionStates.eUnknown;
                        case "eOnline":
                            return LCBase.DeviceConnectionStates.eOnline;
                        case "eOffline":
                            return LCBase.DeviceConnectionStates.eOffline;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.DeviceConnectionStates));
                }

                /// <summary>
                /// The reverse of Write5 accepts the seven run-state names exactly as the writer
                /// spells them.
                /// </summary>
                private LCBase.DeviceRunStates Read5_DeviceRunStates(string text)
                {
                    switch (text)
                    {
                        case "eUnknown":
                            return LCBase.DeviceRunStates.eUnknown;
                        case "eRStandby":
                            return LCBase.DeviceRunStates.eRStandby;
                        case "eRIdle":
                            return LCBase.DeviceRunStates.eRIdle;
                        case "eRPrerun":
                            return LCBase.DeviceRunStates.eRPrerun;
                        case "eRInjecting":
                            return LCBase.DeviceRunStates.eRInjecting;
                        case "eRRun":
                            return LCBase.DeviceRunStates.eRRun;
                        case "eRPostrun":
                            return LCBase.DeviceRunStates.eRPostrun;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.DeviceRunStates));
                }

                /// <summary>
                /// The reverse of Write4 accepts eUnknown, eError or eNoError.
                /// </summary>
                private LCBase.DeviceErrorStates Read4_DeviceErrorStates(string text)
                {
                    switch (text)
                    {
                        case "eUnknown":
                            return LCBase.DeviceErrorStates.eUnknown;
                        case "eError":
                            return LCBase.DeviceErrorStates.eError;
                        case "eNoError":
                            return LCBase.DeviceErrorStates.eNoError;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.DeviceErrorStates));
                }

                /// <summary>
                /// The reverse of Write3 accepts eUnknown, eReady or eNotReady; Read21 uses it for
                /// the NotReadyState field.
                /// </summary>
                private LCBase.DeviceReadyStates Read3_DeviceReadyStates(string text)
                {
                    switch (text)
                    {
                        case "eUnknown":
                            return LCBase.DeviceReadyStates.eUnknown;
                        case "eReady":
                            return LCBase.DeviceReadyStates.eReady;
                        case "eNotReady":
                            return LCBase.DeviceReadyStates.eNotReady;
                    }
                    throw CreateUnknownConstantException(text, typeof(LCBase.DeviceReadyStates));
                }

                /// <summary>
                /// No callbacks are registered, so only the types with explicit Read methods here
                /// can be read.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Adds every element, attribute and type name this reader matches to the reader's
                /// NameTable and keeps the returned instances. It must run before any Read method,
                /// because the by-reference comparisons fail while these fields are null; the base
                /// class calls it when it initializes the reader for a Deserialize call.
                /// </summary>
                protected override void InitIDs()
                {
                    id14_MethodRuntime = Reader.NameTable.Add("MethodRuntime");
                    id54_TemperatureControlMode = Reader.NameTable.Add("TemperatureControlMode");
                    id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    id21_ErrorMethodSupported = Reader.NameTable.Add("ErrorMethodSupported");
                    id51_Diameter = Reader.NameTable.Add("Diameter");
                    id15_MethodPosttime = Reader.NameTable.Add("MethodPosttime");
                    id16_AcquisitionJobState = Reader.NameTable.Add("AcquisitionJobState");
                    id39_ParticleSize = Reader.NameTable.Add("ParticleSize");
                    id30_LeftTemperature = Reader.NameTable.Add("LeftTemperature");
                    id18_EMFStatus = Reader.NameTable.Add("EMFStatus");
                    id33_LeftColumnTag = Reader.NameTable.Add("LeftColumnTag");
                    id57_EMFState = Reader.NameTable.Add("EMFState");
                    id27_ColumnType = Reader.NameTable.Add("ColumnType");
                    id47_Injections = Reader.NameTable.Add("Injections");
                    id48_Comment = Reader.NameTable.Add("Comment");
                    id11_Posttime = Reader.NameTable.Add("Posttime");
                    id25_ColumnIdSelectorStatus = Reader.NameTable.Add("ColumnIdSelectorStatus");
                    id9_RunState = Reader.NameTable.Add("RunState");
                    id12_ConnectionState = Reader.NameTable.Add("ConnectionState");
                    id1_ColumnCompClusterStatus = Reader.NameTable.Add("ColumnCompClusterStatus");
                    id32_ColumnSwitchingValvePosition = Reader.NameTable.Add("ColumnSwitchingValvePosition");
                    id58_EMFStateDescription = Reader.NameTable.Add("EMFStateDescription");
                    id20_ErrorMethodDefined = Reader.NameTable.Add("ErrorMethodDefined");
                    id8_ErrorText = Reader.NameTable.Add("ErrorText");
                    id34_RightColumnTag = Reader.NameTable.Add("RightColumnTag");
                    id42_BatchNumber = Reader.NameTable.Add("BatchNumber");
                    id35_ColumnCompTagType = Reader.NameTable.Add("ColumnCompTagType");
                    id37_Description = Reader.NameTable.Add("Description");
                    // id2_Item serves as the namespace of every matched name and, in Read21 and
                    // Read18, as the accepted xsi:type name, so one NameTable entry covers both
                    // checks.
                    id2_Item = Reader.NameTable.Add("");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add("NotifyOnAccessRightsChanged");
                    id38_Geometry = Reader.NameTable.Add("Geometry");
                    id23_SubModuleStatus = Reader.NameTable.Add("SubModuleStatus");
                    id26_ColumnId = Reader.NameTable.Add("ColumnId");
                    id22_SubModules = Reader.NameTable.Add("SubModules");
                    id6_NotReadyText = Reader.NameTable.Add("NotReadyText");
                    id10_Runtime = Reader.NameTable.Add("Runtime");
                    id28_ModuleId = Reader.NameTable.Add("ModuleId");
                    id49_ColumnCompIdTagGeometryType = Reader.NameTable.Add("ColumnCompIdTagGeometryType");
                    id4_NotReadyState = Reader.NameTable.Add("NotReadyState");
                    id19_FirmwareVersion = Reader.NameTable.Add("FirmwareVersion");
                    id46_MaxPH = Reader.NameTable.Add("MaxPH");
                    id53_ActualTemperature = Reader.NameTable.Add("ActualTemperature");
                    id55_SetTemperature = Reader.NameTable.Add("SetTemperature");
                    id5_NotReadyType = Reader.NameTable.Add("NotReadyType");
                    id44_MaxPressure = Reader.NameTable.Add("MaxPressure");
                    id36_State = Reader.NameTable.Add("State");
                    id24_SelectedColumn = Reader.NameTable.Add("SelectedColumn");
                    id31_RightTemperature = Reader.NameTable.Add("RightTemperature");
                    id50_Length = Reader.NameTable.Add("Length");
                    id41_SerialNumber = Reader.NameTable.Add("SerialNumber");
                    id45_MaxTemperature = Reader.NameTable.Add("MaxTemperature");
                    id56_EMFStatusType = Reader.NameTable.Add("EMFStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add("ConnectionStateText");
                    id29_ThermostatOn = Reader.NameTable.Add("ThermostatOn");
                    id43_VoidVolume = Reader.NameTable.Add("VoidVolume");
                    id40_ProductNumber = Reader.NameTable.Add("ProductNumber");
                    id7_ErrorState = Reader.NameTable.Add("ErrorState");
                    id52_TemperatureStatusType = Reader.NameTable.Add("TemperatureStatusType");
                }
            }

            /// <summary>
            /// Abstract base that links the serializer to this file's reader and writer. The
            /// XmlSerializer base class calls CreateWriter for Serialize and CreateReader for
            /// Deserialize, and each call gets a new instance.
            /// </summary>
            public abstract class XmlSerializer1 : XmlSerializer
            {
                protected override XmlSerializationReader CreateReader()
                {
                    return new XmlSerializationReaderColumnCompClusterStatus();
                }

                protected override XmlSerializationWriter CreateWriter()
                {
                    return new XmlSerializationWriterColumnCompClusterStatus();
                }
            }

            /// <summary>
            /// Concrete serializer for the cluster status root. It is sealed, and both Create and
            /// the contract class below construct it.
            /// </summary>
            public sealed class ColumnCompClusterStatusSerializer : XmlSerializer1
            {
                /// <summary>
                /// Answers whether the reader is at a ColumnCompClusterStatus start element in the
                /// namespace given. IsStartElement calls MoveToContent first, so leading whitespace
                /// or comments do not make it return false.
                /// </summary>
                public override bool CanDeserialize(XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement("ColumnCompClusterStatus", "");
                }

                /// <summary>
                /// The cast succeeds because the writer passed in comes from CreateWriter in
                /// XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterColumnCompClusterStatus)writer).Write22_ColumnCompClusterStatus(objectToSerialize);
                }

                /// <summary>
                /// The reader likewise comes from CreateReader; the result is the cluster status
                /// object, or null as returned by Read22.
                /// </summary>
                protected override object Deserialize(XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderColumnCompClusterStatus)reader).Read22_ColumnCompClusterStatus();
                }
            }

            /// <summary>
            /// Describes this serializer set to the XmlSerializer infrastructure: it supplies
            /// readers and writers, names the top-level read and write methods, maps a type key to
            /// a ready serializer, and states which type it handles.
            /// </summary>
            public class XmlSerializerContract : XmlSerializerImplementation
            {
                /// <summary>
                /// The tables are built on first access and then kept. All three use the same type
                /// key string, which must stay identical across them.
                /// </summary>
                private Hashtable readMethods;
                private Hashtable writeMethods;
                private Hashtable typedSerializers;

                /// <summary>
                /// Returns a new reader on every get, so callers share no parsing state.
                /// </summary>
                public override XmlSerializationReader Reader
                {
                    get
                    {
                        return new XmlSerializationReaderColumnCompClusterStatus();
                    }
                }

                /// <summary>
                /// Also new on every get, so each caller writes through its own writer state.
                /// </summary>
                public override XmlSerializationWriter Writer
                {
                    get
                    {
                        return new XmlSerializationWriterColumnCompClusterStatus();
                    }
                }

                /// <summary>
                /// Builds a one-entry table on first use that maps the cluster status type key to
                /// the name of the top-level read method, Read22_ColumnCompClusterStatus.
                /// </summary>
                public override Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            Hashtable table = new Hashtable();
                            table["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterStatus:::False:"] = "Read22_ColumnCompClusterStatus";
                            // Checks again before storing, so a table already assigned in the
                            // meantime is kept and the freshly built one is dropped.
                            if (readMethods == null)
                            {
                                readMethods = table;
                            }
                        }
                        return readMethods;
                    }
                }

                public override Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            Hashtable table = new Hashtable();
                            // Uses the same key as ReadMethods and points it at the top-level
                            // write method name.
                            table["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterStatus:::False:"] = "Write22_ColumnCompClusterStatus";
                            if (writeMethods == null)
                            {
                                writeMethods = table;
                            }
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Maps the same key to a serializer instance, built once and returned again on
                /// later gets.
                /// </summary>
                public override Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            Hashtable table = new Hashtable();
                            // Add is called on a brand-new table, so the duplicate-key exception
                            // it can raise does not arise here.
                            table.Add("Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterStatus:::False:", new ColumnCompClusterStatusSerializer());
                            if (typedSerializers == null)
                            {
                                typedSerializers = table;
                            }
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type match only: a subclass of the cluster status type reports false, in
                /// line with the exact-type check in Write21.
                /// </summary>
                public override bool CanSerialize(Type type)
                {
                    return type == typeof(Cluster.ColumnCompClusterStatus);
                }

                /// <summary>
                /// Returns a new serializer for the cluster status type and null for any other
                /// type, including subclasses.
                /// </summary>
                public override XmlSerializer GetSerializer(Type type)
                {
                    if (type == typeof(Cluster.ColumnCompClusterStatus))
                    {
                        return new ColumnCompClusterStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
