/*
 * Turns a CEStatus object graph into a CEStatus XML element and back. Create hands out a
 * Content.CEStatusSerializer, whose base XmlSerializer1 supplies a fresh writer or reader for each
 * call; Serialize routes into Write23_CEStatus and Deserialize into Read23_CEStatus. The writer
 * walks the object top-down, with one Write method per nested type and one switch per enum that
 * turns each member into its name. The reader mirrors this, matching element names by reference
 * against strings it interns in InitIDs, so InitIDs must run before any Read method.
 * XmlSerializerContract exposes the same reader, writer and serializer through lookup tables keyed
 * by a single CEStatus key string.
 */
using System;
namespace GeneratedSerializers {
    /// <remarks/>
    public static class CEStatusSerializer {
        /// <summary>
        /// Each call builds a new serializer instance and caches nothing. Its static type is the
        /// framework's XmlSerializer, so callers use the usual Serialize and Deserialize overloads.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.CEStatusSerializer();
        }
        
        /// <summary>
        /// Content has the default private accessibility of a nested type, so code outside the
        /// outer class reaches the writer, reader, serializer and contract only through Create.
        /// </summary>
        static class Content {
            /// <remarks/>
            public class XmlSerializationWriterCEStatus : System.Xml.Serialization.XmlSerializationWriter {
                /// <remarks/>
                public void Write23_CEStatus(object o) {
                    // Opens the document first, so both the null branch and the normal branch
                    // write into a started document.
                    WriteStartDocument();
                    // A null root is written as an empty CEStatus element, not as an xsi:nil
                    // element, and nothing else follows. Reading that back through Read22_CEStatus
                    // yields a CEStatus with default field values and an empty
                    // VialPositionFilledStates list, not null.
                    if (o == null) {
                        WriteEmptyTag(@"CEStatus", @"");
                        return;
                    }
                    // Tells the base writer that the element written next is the root, before
                    // Write22_CEStatus opens it.
                    TopLevelElement();
                    // Passes isNullable false and needType false. The null case was already
                    // handled above, and the exact-type check in Write22_CEStatus runs, so a
                    // subclass of CEStatus is rejected rather than written with an xsi:type.
                    Write22_CEStatus(@"CEStatus", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes one CEStatus as element n in namespace ns. The schemaVersion attribute
                /// comes first, then each property as a child element in a fixed order: nested
                /// types through their own Write methods, enums through their name switches. The
                /// repeated VialPositionFilledStates elements come last. The reader accepts these
                /// children in any order, so round-tripping does not depend on the order used here.
                /// </summary>
                void Write22_CEStatus(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CEStatus o, bool isNullable, bool needType) {
                    // The object cast makes this a reference null test even if CEStatus defines
                    // its own equality operator. With isNullable false, as the only caller passes,
                    // a null writes nothing at all.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type will be written, the runtime type must be exactly CEStatus.
                    // A derived instance throws through CreateUnknownTypeException instead of
                    // being written with only its CEStatus members.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.CEStatus)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element; the false and null mean no prefix is forced and no extra
                    // namespace declarations are added. WriteEndElement at the bottom receives the
                    // same object, so every property write in between lands inside this element.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is a field of the base StatusBaseType, reached through a cast,
                    // and is the only value written as an attribute. Read22_CEStatus reads it back
                    // into the same field in its attribute loop.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // Enum properties go through a WriteN switch that returns the member's name,
                    // which WriteElementString escapes as text. An undefined numeric value throws
                    // inside that switch before anything is written for this element.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyState));
                    // Numbers and booleans use WriteElementStringRaw with XmlConvert text, which
                    // does not depend on culture. For example, NotReadyType -3 becomes -3 and
                    // never picks up a locale's group or decimal separators.
                    WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyType));
                    WriteElementString(@"NotReadyText", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyText);
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorState));
                    WriteElementString(@"ErrorText", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorText);
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).RunState));
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).Runtime));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).Posttime));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ConnectionState));
                    WriteElementString(@"ConnectionStateText", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ConnectionStateText);
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).MethodRuntime));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).MethodPosttime));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).AcquisitionJobState));
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotifyOnAccessRightsChanged));
                    // Nested objects are written by their own method with isNullable false. A null
                    // EMFStatus therefore produces no EMFStatus element, and the reader leaves
                    // that property as the CEStatus constructor set it.
                    Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).EMFStatus, false, false);
                    WriteElementString(@"FirmwareVersion", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).FirmwareVersion);
                    // Booleans are written as the lowercase words true and false. The reader's
                    // XmlConvert.ToBoolean also accepts 1 and 0.
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorMethodDefined));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorMethodSupported));
                    WriteElementStringRaw(@"CassetteTemperature", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).CassetteTemperature));
                    WriteElementStringRaw(@"TrayTemperature", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).TrayTemperature));
                    WriteElementStringRaw(@"InternalPressure", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).InternalPressure));
                    WriteElementStringRaw(@"ExternalPressure", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ExternalPressure));
                    // The three vial properties share Write11_VialInfoType and differ only in
                    // element name; the reader likewise tells them apart only by that name.
                    Write11_VialInfoType(@"InletVial", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).InletVial, false, false);
                    Write11_VialInfoType(@"OutletVial", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).OutletVial, false, false);
                    Write11_VialInfoType(@"ReplenishVial", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ReplenishVial, false, false);
                    // VoltageInfo, CurrentInfo and PowerInfo each have their own Write method,
                    // though all three share the Value, MethodLimit and SystemLimit children;
                    // CurrentInfo adds LeakCurrentValue.
                    Write15_VoltageInfoType(@"VoltageInfo", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VoltageInfo, false, false);
                    Write13_CurrentInfoType(@"CurrentInfo", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).CurrentInfo, false, false);
                    Write12_PowerInfoType(@"PowerInfo", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).PowerInfo, false, false);
                    // ExecutionState nests one level deeper: Write17_ExecutionStateType writes
                    // five ProgramExecutionStateType children through
                    // Write16_ProgramExecutionStateType.
                    Write17_ExecutionStateType(@"ExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ExecutionState, false, false);
                    WriteElementStringRaw(@"IsSystemInCassetteChangeMode", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).IsSystemInCassetteChangeMode));
                    WriteElementStringRaw(@"IsSystemInBottleChangeMode", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).IsSystemInBottleChangeMode));
                    Write18_ActionExecutionInfoType(@"ActionExecutionInfo", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ActionExecutionInfo, false, false);
                    // The three system-state enums use the switches defined below. A value outside
                    // their members throws before its element is started.
                    WriteElementString(@"ReplenishSystemState", @"", Write19_ReplenishSystemStateEnum(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ReplenishSystemState));
                    WriteElementString(@"PressureSystemState", @"", Write20_PressureSystemStateEnum(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).PressureSystemState));
                    WriteElementString(@"HighVoltageSystemState", @"", Write21_HighVoltageSystemStateEnum(((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).HighVoltageSystemState));
                    {
                        // The list is read once into a local and written as one sibling element
                        // per item, with no wrapper element. Both a null list and an empty list
                        // write nothing, so the reader cannot tell them apart and always yields an
                        // empty list.
                        System.Collections.Generic.List<System.Boolean> a = (System.Collections.Generic.List<System.Boolean>)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VialPositionFilledStates;
                        // The cast to ICollection serves only the null test and Count. Count is
                        // read again on each pass of the loop.
                        if (((System.Collections.ICollection)a) != null) {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                                // Example: a list of true, false, true writes three
                                // VialPositionFilledStates elements with the text true, false,
                                // true in list order. Read22_CEStatus appends them back in the
                                // same order.
                                WriteElementStringRaw(@"VialPositionFilledStates", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)a[ia])));
                            }
                        }
                    }
                    // Closes the CEStatus element opened above, pairing with the WriteStartElement
                    // call that received the same object.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each HighVoltageSystemStateEnum member to its name.
                /// Read21_HighVoltageSystemStateEnum is the exact inverse, so a changed case label
                /// here must be changed there too, or reading breaks.
                /// </summary>
                string Write21_HighVoltageSystemStateEnum(global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum.Inactive: s = @"Inactive"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum.Active: s = @"Active"; break;
                        // Any other numeric value, such as (HighVoltageSystemStateEnum)5, throws.
                        // The message carries the value printed as 5 in invariant culture through
                        // the Int64 cast, along with the enum's full type name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes six pressure states, each under its member name; the Read20 switch in the
                /// reader must list the same six strings.
                /// </summary>
                string Write20_PressureSystemStateEnum(global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.InternalPressureInlet: s = @"InternalPressureInlet"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.InternalHighPressureInlet: s = @"InternalHighPressureInlet"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureInlet: s = @"ExternalPressureInlet"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureOutlet: s = @"ExternalPressureOutlet"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureInletOutlet: s = @"ExternalPressureInletOutlet"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes three replenish states. Off here and Off in PressureSystemStateEnum
                /// produce the same text; this stays unambiguous because each element name selects
                /// its own parse switch in the reader.
                /// </summary>
                string Write19_ReplenishSystemStateEnum(global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.EmptyVial: s = @"EmptyVial"; break;
                        case global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.FillVial: s = @"FillVial"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ActionExecutionInfoType with the same null and exact-type guards as
                /// Write22_CEStatus: IsRunning first, then the two time values as XSD doubles.
                /// </summary>
                void Write18_ActionExecutionInfoType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ActionExecutionInfoType", @"");
                    WriteElementStringRaw(@"IsRunning", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).IsRunning));
                    WriteElementStringRaw(@"ExecutionTime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).ExecutionTime));
                    WriteElementStringRaw(@"RemainingExecutionTime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).RemainingExecutionTime));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ExecutionStateType: the ParallelReplenishPreconditioning flag, then the
                /// five stage states in the fixed order replenish, preconditioning, injection,
                /// acquisition, postconditioning. Each stage goes through
                /// Write16_ProgramExecutionStateType, and a null stage produces no element.
                /// </summary>
                void Write17_ExecutionStateType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExecutionStateType", @"");
                    WriteElementStringRaw(@"ParallelReplenishPreconditioning", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).ParallelReplenishPreconditioning));
                    Write16_ProgramExecutionStateType(@"ReplenishExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).ReplenishExecutionState, false, false);
                    Write16_ProgramExecutionStateType(@"PreConditioningExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).PreConditioningExecutionState, false, false);
                    Write16_ProgramExecutionStateType(@"InjectionExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).InjectionExecutionState, false, false);
                    Write16_ProgramExecutionStateType(@"AcquisitionExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).AcquisitionExecutionState, false, false);
                    Write16_ProgramExecutionStateType(@"PostConditioningExecutionState", @"", ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).PostConditioningExecutionState, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one ProgramExecutionStateType. It is the only type here written under
                /// five different element names, all chosen by Write17_ExecutionStateType.
                /// </summary>
                void Write16_ProgramExecutionStateType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ProgramExecutionStateType", @"");
                    // NumberOfSteps and CurrentStep are written independently. Nothing here
                    // relates one to the other, so a CurrentStep of 7 with NumberOfSteps 5
                    // round-trips unchanged.
                    WriteElementStringRaw(@"NumberOfSteps", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).NumberOfSteps));
                    WriteElementStringRaw(@"CurrentStep", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).CurrentStep));
                    WriteElementStringRaw(@"ProgramExecutionTime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ProgramExecutionTime));
                    WriteElementStringRaw(@"ElapsedExecutionTime", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ElapsedExecutionTime));
                    // ProgramStepDescription is free text, so it goes through WriteElementString,
                    // which escapes markup. The Raw calls are used only for XmlConvert output,
                    // which contains no markup characters.
                    WriteElementString(@"ProgramStepDescription", @"", ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ProgramStepDescription);
                    WriteElementStringRaw(@"IsRunning", @"", System.Xml.XmlConvert.ToString((System.Boolean)((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).IsRunning));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PowerInfoType's Value, MethodLimit and SystemLimit. The reader matches
                /// these three names through atoms it shares with the voltage and current readers.
                /// </summary>
                void Write12_PowerInfoType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.PowerInfoType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PowerInfoType", @"");
                    WriteElementStringRaw(@"Value", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).Value));
                    WriteElementStringRaw(@"MethodLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).MethodLimit));
                    WriteElementStringRaw(@"SystemLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).SystemLimit));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CurrentInfoType: the three values shared with the voltage and power
                /// types, plus LeakCurrentValue last.
                /// </summary>
                void Write13_CurrentInfoType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CurrentInfoType", @"");
                    WriteElementStringRaw(@"Value", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).Value));
                    WriteElementStringRaw(@"MethodLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).MethodLimit));
                    WriteElementStringRaw(@"SystemLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).SystemLimit));
                    WriteElementStringRaw(@"LeakCurrentValue", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).LeakCurrentValue));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes VoltageInfoType. It has the same three child names as PowerInfoType but
                /// needs its own method, because the type check compares against VoltageInfoType
                /// exactly.
                /// </summary>
                void Write15_VoltageInfoType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"VoltageInfoType", @"");
                    WriteElementStringRaw(@"Value", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).Value));
                    WriteElementStringRaw(@"MethodLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).MethodLimit));
                    WriteElementStringRaw(@"SystemLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).SystemLimit));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes VialInfoType as VialNumber then VialContent; it serves the inlet, outlet
                /// and replenish vials alike.
                /// </summary>
                void Write11_VialInfoType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.VialInfoType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.VialInfoType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"VialInfoType", @"");
                    // VialNumber is an Int32, so its XmlConvert text always parses back with
                    // XmlConvert.ToInt32 in Read11_VialInfoType.
                    WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString((System.Int32)((global::Agilent.LCDrivers.CE.Serializer.VialInfoType)o).VialNumber));
                    // VialContent is free text and is escaped like the other string properties.
                    WriteElementString(@"VialContent", @"", ((global::Agilent.LCDrivers.CE.Serializer.VialInfoType)o).VialContent);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// EMFStatusType and the enums handled from Write8 down come from a different C#
                /// namespace than the CE types. Their XML is still written into ns in the same way
                /// as everything else.
                /// </summary>
                void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    // Uses the object cast, like Write22_CEStatus, so any equality operator
                    // defined on the type is not called for the null test.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"EMFStatusType", @"");
                    // EMFState is written as its member name through Write8_EMFStateEnum;
                    // EMFStateDescription is free text.
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFState));
                    WriteElementString(@"EMFStateDescription", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFStateDescription);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes names for EMFStateEnum. Unknown is an ordinary member here and is written
                /// as the text Unknown, not treated as missing.
                /// </summary>
                string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes three acquisition job states; Read7_AcquisitionJobStateEnum reverses this
                /// mapping.
                /// </summary>
                string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Connection states keep their e prefix in the XML, for example eOnline, because
                /// the text is the member name verbatim.
                /// </summary>
                string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes seven run states verbatim. A value that combines bits or lies outside
                /// these seven throws in the default branch rather than being written as a number.
                /// </summary>
                string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby: s = @"eRStandby"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle: s = @"eRIdle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun: s = @"eRPrerun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting: s = @"eRInjecting"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun: s = @"eRRun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun: s = @"eRPostrun"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes three error states; the text eUnknown also appears in two other enums,
                /// and only the element name tells the reader which enum to use.
                /// </summary>
                string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the names for NotReadyState; Read3_DeviceReadyStates must accept exactly
                /// these three strings.
                /// </summary>
                string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// The base writer declares this abstract. Nothing needs registering, because each
                /// type is written by a direct method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <remarks/>
            public class XmlSerializationReaderCEStatus : System.Xml.Serialization.XmlSerializationReader {
                /// <remarks/>
                public object Read23_CEStatus() {
                    // Entry point for deserialization. Returns the CEStatus read from the current
                    // element, throws when the first element is something other than CEStatus, and
                    // returns null when the reader is not on an element at all.
                    object o = null;
                    // Skips comments, processing instructions and whitespace, so the check below
                    // sees the first content node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both strings are compared by reference. The reader returns names
                        // atomized in its NameTable, and InitIDs added CEStatus and the namespace
                        // to that same table, so equal text means the same string object.
                        if (((object) Reader.LocalName == (object)id1_CEStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means ReadNull is never consulted here; checkType
                            // true makes Read22_CEStatus validate any xsi:type.
                            o = Read22_CEStatus(false, true);
                        }
                        else {
                            // Any other root element name or namespace is an error, not something
                            // to skip.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A non-element content node, or end of input, is reported through
                        // UnknownNode with :CEStatus as the expected name, and o stays null.
                        UnknownNode(null, @":CEStatus");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds a CEStatus from the current element: schemaVersion from the attributes,
                /// then every child element in any order. Each single-valued property is accepted
                /// once, and VialPositionFilledStates is accepted any number of times.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.CEStatus Read22_CEStatus(bool isNullable, bool checkType) {
                    // xsiType is looked up only when checkType is true; otherwise it stays null
                    // and the check below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Only when isNullable is true can an xsi:nil element make this method return
                    // null after the type check; the only caller passes false.
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // The check passes when there is no xsi:type, or when its name and namespace
                    // both equal the id2_Item atom. Any other xsi:type throws, so a document
                    // claiming a derived type is rejected.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // The null return comes after the type validation, so an unacceptable xsi:type
                    // throws even on a nil element.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.CEStatus o;
                    // A fresh object is created for each element; properties whose elements are
                    // absent keep whatever the CEStatus constructor assigns.
                    o = new global::Agilent.LCDrivers.CE.Serializer.CEStatus();
                    // The list is made non-null before parsing starts. A CEStatus read from XML
                    // therefore never has a null VialPositionFilledStates, even when no such
                    // element appears or the CEStatus element is empty.
                    if (((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VialPositionFilledStates == null) ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VialPositionFilledStates = new System.Collections.Generic.List<System.Boolean>();
                    // a_39 aliases the object's own list, so the Add calls below fill the property
                    // directly.
                    System.Collections.Generic.List<System.Boolean> a_39 = (System.Collections.Generic.List<System.Boolean>)((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VialPositionFilledStates;
                    // Holds one flag per single-valued item: slot 0 for the schemaVersion
                    // attribute, slots 1 through 35 for the child elements in the order tested
                    // below. A flag that is already set makes a repeated element fall through to
                    // UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[37];
                    // Visits every attribute of the element. schemaVersion is taken once,
                    // namespace declarations are ignored, and anything else goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            // Unknown attributes go through UnknownNode, which raises the
                            // serializer's unknown-attribute event if one is attached, with
                            // :schemaVersion as the expected list; parsing continues.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns the reader from the last attribute to the element itself, which
                    // IsEmptyElement and ReadStartElement require.
                    Reader.MoveToElement();
                    // A self-closing CEStatus element has no children. Skip moves past it, and the
                    // object is returned with only schemaVersion and the empty list set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag so the loop begins at the first child; MoveToContent
                    // then skips whitespace and comments before it.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // The iteration counter and the reader count captured before the loop let
                    // CheckReaderCount detect a pass that does not move the reader forward.
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    // Loops until this element's end tag or end of input. Each pass handles one
                    // child node, recognised or not.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each branch tests its paramsRead flag first, then the local name and
                            // namespace by reference. Once a property has been read, its name no
                            // longer matches its branch.
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                // Marks NotReadyState as read. Its text goes through
                                // Read3_DeviceReadyStates, which throws on any name it does not
                                // know.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // XmlConvert.ToInt32 throws on text such as 1.5, or on a value
                                // beyond Int32 such as 3000000000, and that exception aborts the
                                // whole deserialization.
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // Doubles accept XSD forms such as 2.5E3 and INF. A comma decimal
                                // such as 2,5 fails whatever the machine's culture.
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionStateText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_AcquisitionJobState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).EMFStatus = Read9_EMFStatusType(false, true);
                                // Nested elements are handed to their own Read method with
                                // checkType true. That method validates the element's xsi:type and
                                // consumes the whole subtree, end tag included.
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_ErrorMethodDefined) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                // Boolean text may be true, false, 1 or 0; anything else throws.
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_CassetteTemperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).CassetteTemperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id23_TrayTemperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).TrayTemperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id24_InternalPressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).InternalPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id25_ExternalPressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ExternalPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id26_InletVial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).InletVial = Read11_VialInfoType(false, true);
                                // Each vial property gets a new VialInfoType from
                                // Read11_VialInfoType. The three share one reader method and are
                                // told apart only by element name.
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object) Reader.LocalName == (object)id27_OutletVial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).OutletVial = Read11_VialInfoType(false, true);
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object) Reader.LocalName == (object)id28_ReplenishVial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ReplenishVial = Read11_VialInfoType(false, true);
                                paramsRead[25] = true;
                            }
                            else if (!paramsRead[26] && ((object) Reader.LocalName == (object)id29_VoltageInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).VoltageInfo = Read15_VoltageInfoType(false, true);
                                paramsRead[26] = true;
                            }
                            else if (!paramsRead[27] && ((object) Reader.LocalName == (object)id30_CurrentInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).CurrentInfo = Read13_CurrentInfoType(false, true);
                                paramsRead[27] = true;
                            }
                            else if (!paramsRead[28] && ((object) Reader.LocalName == (object)id31_PowerInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).PowerInfo = Read12_PowerInfoType(false, true);
                                paramsRead[28] = true;
                            }
                            else if (!paramsRead[29] && ((object) Reader.LocalName == (object)id32_ExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ExecutionState = Read17_ExecutionStateType(false, true);
                                paramsRead[29] = true;
                            }
                            else if (!paramsRead[30] && ((object) Reader.LocalName == (object)id33_IsSystemInCassetteChangeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).IsSystemInCassetteChangeMode = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[30] = true;
                            }
                            else if (!paramsRead[31] && ((object) Reader.LocalName == (object)id34_IsSystemInBottleChangeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).IsSystemInBottleChangeMode = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[31] = true;
                            }
                            else if (!paramsRead[32] && ((object) Reader.LocalName == (object)id35_ActionExecutionInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ActionExecutionInfo = Read18_ActionExecutionInfoType(false, true);
                                paramsRead[32] = true;
                            }
                            else if (!paramsRead[33] && ((object) Reader.LocalName == (object)id36_ReplenishSystemState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).ReplenishSystemState = Read19_ReplenishSystemStateEnum(Reader.ReadElementString());
                                paramsRead[33] = true;
                            }
                            else if (!paramsRead[34] && ((object) Reader.LocalName == (object)id37_PressureSystemState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).PressureSystemState = Read20_PressureSystemStateEnum(Reader.ReadElementString());
                                paramsRead[34] = true;
                            }
                            else if (!paramsRead[35] && ((object) Reader.LocalName == (object)id38_HighVoltageSystemState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CEStatus)o).HighVoltageSystemState = Read21_HighVoltageSystemStateEnum(Reader.ReadElementString());
                                paramsRead[35] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id39_VialPositionFilledStates) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // This branch has no paramsRead guard, so every
                                // VialPositionFilledStates element appends one bool. Three
                                // elements with true, 0 and false give the list true, false, false
                                // in document order.
                                a_39.Add(System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString()));
                            }
                            else {
                                // An unknown element name, or a second copy of a single-valued
                                // element, goes to UnknownNode with the full list of expected
                                // names and is skipped; the remaining children are still read.
                                // Example: two Runtime elements holding 1 and 2 leave Runtime at
                                // 1, and the second is reported.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :CassetteTemperature, :TrayTemperature, :InternalPressure, :ExternalPressure, :InletVial, :OutletVial, :ReplenishVial, :VoltageInfo, :CurrentInfo, :PowerInfo, :ExecutionState, :IsSystemInCassetteChangeMode, :IsSystemInBottleChangeMode, :ActionExecutionInfo, :ReplenishSystemState, :PressureSystemState, :HighVoltageSystemState, :VialPositionFilledStates");
                            }
                        }
                        else {
                            // Text or CDATA directly inside CEStatus is not part of the format; it
                            // is reported and skipped the same way.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :CassetteTemperature, :TrayTemperature, :InternalPressure, :ExternalPressure, :InletVial, :OutletVial, :ReplenishVial, :VoltageInfo, :CurrentInfo, :PowerInfo, :ExecutionState, :IsSystemInCassetteChangeMode, :IsSystemInBottleChangeMode, :ActionExecutionInfo, :ReplenishSystemState, :PressureSystemState, :HighVoltageSystemState, :VialPositionFilledStates");
                        }
                        // Moves past whitespace and comments to the next child or the end tag
                        // before the loop test runs again.
                        Reader.MoveToContent();
                        // Runs after every pass, so a child that no branch consumed cannot make
                        // the loop spin forever.
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the CEStatus end tag, leaving the reader on whatever follows.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write21_HighVoltageSystemStateEnum. Matching is exact and
                /// case-sensitive, so active, or Active with surrounding spaces, throws through
                /// CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum Read21_HighVoltageSystemStateEnum(System.String s) {
                    switch (s) {
                        case @"Inactive": return global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum.Inactive;
                        case @"Active": return global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum.Active;
                        // The exception names the offending text and the target enum type; nothing
                        // is assigned to the property.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.CE.Serializer.HighVoltageSystemStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts exactly the six names written by Write20_PressureSystemStateEnum. The
                /// switch compares whole strings, so ExternalPressure does not match
                /// ExternalPressureInlet.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum Read20_PressureSystemStateEnum(System.String s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.Off;
                        case @"InternalPressureInlet": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.InternalPressureInlet;
                        case @"InternalHighPressureInlet": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.InternalHighPressureInlet;
                        case @"ExternalPressureInlet": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureInlet;
                        case @"ExternalPressureOutlet": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureOutlet;
                        case @"ExternalPressureInletOutlet": return global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum.ExternalPressureInletOutlet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.CE.Serializer.PressureSystemStateEnum));
                    }
                }
                
                /// <summary>
                /// Maps Off, EmptyVial and FillVial back to ReplenishSystemStateEnum. An empty
                /// element gives an empty string, which matches no case and throws.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum Read19_ReplenishSystemStateEnum(System.String s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.Off;
                        case @"EmptyVial": return global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.EmptyVial;
                        case @"FillVial": return global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum.FillVial;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.CE.Serializer.ReplenishSystemStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads ActionExecutionInfoType in the same pattern as Read22_CEStatus. The type
                /// has no attributes of its own, so any attribute other than a namespace
                /// declaration goes to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType Read18_ActionExecutionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // An xsi:type, if present, must name ActionExecutionInfoType through id40 in
                    // the id2_Item namespace.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id40_ActionExecutionInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType();
                    // Three flags, for IsRunning, ExecutionTime and RemainingExecutionTime, in the
                    // order the branches test them.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            // For attributes, UnknownNode is called without an expected-names
                            // list.
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty ActionExecutionInfo element yields an object with default values,
                    // not null, and CEStatus.ActionExecutionInfo is still assigned.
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
                            // IsRunning is matched through id41, the same atom the
                            // ProgramExecutionStateType reader uses, since both types have an
                            // element by that name.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id41_IsRunning) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).IsRunning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id42_ExecutionTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).ExecutionTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id43_RemainingExecutionTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)o).RemainingExecutionTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":IsRunning, :ExecutionTime, :RemainingExecutionTime");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":IsRunning, :ExecutionTime, :RemainingExecutionTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ExecutionStateType: one boolean and up to five ProgramExecutionStateType
                /// children, each parsed by Read16_ProgramExecutionStateType under its own element
                /// name.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType Read17_ExecutionStateType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id44_ExecutionStateType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType();
                    // Six flags: slot 0 for ParallelReplenishPreconditioning, slots 1 to 5 for the
                    // five stage elements.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations26 = 0;
                    int readerCount26 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The ParallelReplenishPreconditioning element is matched through the
                            // id45_Item field, which InitIDs fills with that name.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id45_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).ParallelReplenishPreconditioning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id46_ReplenishExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).ReplenishExecutionState = Read16_ProgramExecutionStateType(false, true);
                                // Stages are read independently; a stage whose element is missing
                                // stays as the ExecutionStateType constructor left it.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id47_PreConditioningExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).PreConditioningExecutionState = Read16_ProgramExecutionStateType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id48_InjectionExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).InjectionExecutionState = Read16_ProgramExecutionStateType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id49_AcquisitionExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).AcquisitionExecutionState = Read16_ProgramExecutionStateType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id50_PostConditioningExecutionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ExecutionStateType)o).PostConditioningExecutionState = Read16_ProgramExecutionStateType(false, true);
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ParallelReplenishPreconditioning, :ReplenishExecutionState, :PreConditioningExecutionState, :InjectionExecutionState, :AcquisitionExecutionState, :PostConditioningExecutionState");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ParallelReplenishPreconditioning, :ReplenishExecutionState, :PreConditioningExecutionState, :InjectionExecutionState, :AcquisitionExecutionState, :PostConditioningExecutionState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations26, ref readerCount26);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one ProgramExecutionStateType. Read17_ExecutionStateType calls it once per
                /// stage element, and each call produces a separate object.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType Read16_ProgramExecutionStateType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id51_ProgramExecutionStateType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType();
                    // One flag per child: NumberOfSteps, CurrentStep, ProgramExecutionTime,
                    // ElapsedExecutionTime, ProgramStepDescription and IsRunning, in that order.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations32 = 0;
                    int readerCount32 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id52_NumberOfSteps) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).NumberOfSteps = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id53_CurrentStep) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).CurrentStep = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id54_ProgramExecutionTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ProgramExecutionTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id55_ElapsedExecutionTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ElapsedExecutionTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id56_ProgramStepDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).ProgramStepDescription = Reader.ReadElementString();
                                // ProgramStepDescription is stored as read. An empty element
                                // stores an empty string rather than leaving the field unset.
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id41_IsRunning) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)o).IsRunning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object)o, @":NumberOfSteps, :CurrentStep, :ProgramExecutionTime, :ElapsedExecutionTime, :ProgramStepDescription, :IsRunning");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":NumberOfSteps, :CurrentStep, :ProgramExecutionTime, :ElapsedExecutionTime, :ProgramStepDescription, :IsRunning");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PowerInfoType. Its three child names are atoms shared with the current and
                /// voltage readers, and the children may come in any order.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.PowerInfoType Read12_PowerInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id57_PowerInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.PowerInfoType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.PowerInfoType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations38 = 0;
                    int readerCount38 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Value, MethodLimit and SystemLimit are plain doubles; nothing
                            // compares Value with either limit while reading.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id58_Value) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).Value = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id59_MethodLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).MethodLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id60_SystemLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.PowerInfoType)o).SystemLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CurrentInfoType the same way as Read12_PowerInfoType, plus a fourth flag
                /// for LeakCurrentValue.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType Read13_CurrentInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id61_CurrentInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType();
                    // Four flags, with slot 3 for LeakCurrentValue, which only this type has.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations44 = 0;
                    int readerCount44 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id58_Value) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).Value = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id59_MethodLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).MethodLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id60_SystemLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).SystemLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id62_LeakCurrentValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.CurrentInfoType)o).LeakCurrentValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit, :LeakCurrentValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit, :LeakCurrentValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations44, ref readerCount44);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads VoltageInfoType. It is built like Read12_PowerInfoType, except for the
                /// type it creates and the xsi:type name it accepts.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType Read15_VoltageInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id63_VoltageInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations50 = 0;
                    int readerCount50 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id58_Value) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).Value = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id59_MethodLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).MethodLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id60_SystemLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.VoltageInfoType)o).SystemLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Value, :MethodLimit, :SystemLimit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations50, ref readerCount50);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads VialInfoType for the inlet, outlet and replenish vial elements; every call
                /// creates a separate object.
                /// </summary>
                global::Agilent.LCDrivers.CE.Serializer.VialInfoType Read11_VialInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id64_VialInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.CE.Serializer.VialInfoType o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.VialInfoType();
                    // Two flags, VialNumber then VialContent.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations56 = 0;
                    int readerCount56 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id65_VialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.VialInfoType)o).VialNumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // VialNumber must be an integer in XSD form: 12 parses, while 12.0
                                // throws.
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id66_VialContent) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.CE.Serializer.VialInfoType)o).VialContent = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":VialNumber, :VialContent");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":VialNumber, :VialContent");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations56, ref readerCount56);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads EMFStatusType. Its xsi:type is checked against EMFStatusType, and EMFState
                /// goes through Read8_EMFStateEnum.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id67_EMFStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        ;
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations62 = 0;
                    int readerCount62 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id68_EMFState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id69_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations62, ref readerCount62);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Ok, Warning and Unknown exactly. Unknown is a real member, so the text
                /// Unknown parses rather than being an error.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(System.String s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Idle, Paused and Running exactly, the three names
                /// Write7_AcquisitionJobStateEnum produces.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(System.String s) {
                    switch (s) {
                        case @"Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// The names keep the e prefix: eOnline parses, while Online throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Accepts seven run-state names, exactly the set Write5_DeviceRunStates produces.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case @"eRStandby": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case @"eRIdle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case @"eRPrerun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case @"eRInjecting": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case @"eRRun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case @"eRPostrun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }
                
                /// <summary>
                /// The text eUnknown appears in three of these enums; which one it becomes depends
                /// only on the element being read.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write3_DeviceReadyStates, used for the NotReadyState element.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// The base reader declares this abstract. Nothing is registered, because every
                /// type is read by a direct method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Each id field holds the NameTable copy of one element, attribute or type name,
                /// set by InitIDs. The Read methods compare reader names to these fields by
                /// reference, so a field left null would never match.
                /// </summary>
                string id14_MethodRuntime;
                string id29_VoltageInfo;
                /// <summary>
                /// id58_Value, id59_MethodLimit and id60_SystemLimit are shared by the power,
                /// current and voltage readers.
                /// </summary>
                string id58_Value;
                string id51_ProgramExecutionStateType;
                /// <summary>
                /// id41_IsRunning is shared by the action-execution and program-execution readers.
                /// </summary>
                string id41_IsRunning;
                string id56_ProgramStepDescription;
                string id21_ErrorMethodSupported;
                string id15_MethodPosttime;
                string id1_CEStatus;
                string id57_PowerInfoType;
                string id31_PowerInfo;
                string id18_EMFStatus;
                string id26_InletVial;
                string id68_EMFState;
                string id37_PressureSystemState;
                string id49_AcquisitionExecutionState;
                string id42_ExecutionTime;
                string id25_ExternalPressure;
                string id11_Posttime;
                string id3_schemaVersion;
                string id52_NumberOfSteps;
                string id43_RemainingExecutionTime;
                string id9_RunState;
                string id12_ConnectionState;
                string id59_MethodLimit;
                string id40_ActionExecutionInfoType;
                string id54_ProgramExecutionTime;
                string id69_EMFStateDescription;
                string id48_InjectionExecutionState;
                string id50_PostConditioningExecutionState;
                string id53_CurrentStep;
                string id66_VialContent;
                string id8_ErrorText;
                string id39_VialPositionFilledStates;
                string id46_ReplenishExecutionState;
                string id24_InternalPressure;
                string id63_VoltageInfoType;
                /// <summary>
                /// id2_Item is the namespace compared on every element and attribute, and also the
                /// name and namespace accepted for a CEStatus xsi:type.
                /// </summary>
                string id2_Item;
                string id17_NotifyOnAccessRightsChanged;
                string id27_OutletVial;
                /// <summary>
                /// id45_Item holds the ParallelReplenishPreconditioning element name.
                /// </summary>
                string id45_Item;
                string id44_ExecutionStateType;
                string id38_HighVoltageSystemState;
                string id6_NotReadyText;
                string id10_Runtime;
                string id55_ElapsedExecutionTime;
                string id4_NotReadyState;
                string id65_VialNumber;
                string id28_ReplenishVial;
                string id19_FirmwareVersion;
                string id35_ActionExecutionInfo;
                string id16_AcquisitionJobState;
                string id5_NotReadyType;
                string id34_IsSystemInBottleChangeMode;
                string id36_ReplenishSystemState;
                string id62_LeakCurrentValue;
                string id20_ErrorMethodDefined;
                string id22_CassetteTemperature;
                string id47_PreConditioningExecutionState;
                string id33_IsSystemInCassetteChangeMode;
                string id64_VialInfoType;
                string id23_TrayTemperature;
                string id67_EMFStatusType;
                string id60_SystemLimit;
                string id13_ConnectionStateText;
                string id30_CurrentInfo;
                string id7_ErrorState;
                string id61_CurrentInfoType;
                string id32_ExecutionState;
                
                /// <summary>
                /// Interns every name the reader compares against into the XmlReader's NameTable.
                /// NameTable.Add returns the table's existing instance when the text is already
                /// present, so each field becomes the very object the reader hands back for that
                /// name. The base reader calls this when it is initialised with an XmlReader,
                /// before Read23_CEStatus runs.
                /// </summary>
                protected override void InitIDs() {
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id29_VoltageInfo = Reader.NameTable.Add(@"VoltageInfo");
                    id58_Value = Reader.NameTable.Add(@"Value");
                    id51_ProgramExecutionStateType = Reader.NameTable.Add(@"ProgramExecutionStateType");
                    id41_IsRunning = Reader.NameTable.Add(@"IsRunning");
                    id56_ProgramStepDescription = Reader.NameTable.Add(@"ProgramStepDescription");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id1_CEStatus = Reader.NameTable.Add(@"CEStatus");
                    id57_PowerInfoType = Reader.NameTable.Add(@"PowerInfoType");
                    id31_PowerInfo = Reader.NameTable.Add(@"PowerInfo");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id26_InletVial = Reader.NameTable.Add(@"InletVial");
                    id68_EMFState = Reader.NameTable.Add(@"EMFState");
                    id37_PressureSystemState = Reader.NameTable.Add(@"PressureSystemState");
                    id49_AcquisitionExecutionState = Reader.NameTable.Add(@"AcquisitionExecutionState");
                    id42_ExecutionTime = Reader.NameTable.Add(@"ExecutionTime");
                    id25_ExternalPressure = Reader.NameTable.Add(@"ExternalPressure");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id52_NumberOfSteps = Reader.NameTable.Add(@"NumberOfSteps");
                    id43_RemainingExecutionTime = Reader.NameTable.Add(@"RemainingExecutionTime");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id59_MethodLimit = Reader.NameTable.Add(@"MethodLimit");
                    id40_ActionExecutionInfoType = Reader.NameTable.Add(@"ActionExecutionInfoType");
                    id54_ProgramExecutionTime = Reader.NameTable.Add(@"ProgramExecutionTime");
                    id69_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id48_InjectionExecutionState = Reader.NameTable.Add(@"InjectionExecutionState");
                    id50_PostConditioningExecutionState = Reader.NameTable.Add(@"PostConditioningExecutionState");
                    id53_CurrentStep = Reader.NameTable.Add(@"CurrentStep");
                    id66_VialContent = Reader.NameTable.Add(@"VialContent");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id39_VialPositionFilledStates = Reader.NameTable.Add(@"VialPositionFilledStates");
                    id46_ReplenishExecutionState = Reader.NameTable.Add(@"ReplenishExecutionState");
                    id24_InternalPressure = Reader.NameTable.Add(@"InternalPressure");
                    id63_VoltageInfoType = Reader.NameTable.Add(@"VoltageInfoType");
                    // The namespace atom is added like any other name, so NamespaceURI values from
                    // the reader compare equal to it by reference.
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id27_OutletVial = Reader.NameTable.Add(@"OutletVial");
                    id45_Item = Reader.NameTable.Add(@"ParallelReplenishPreconditioning");
                    id44_ExecutionStateType = Reader.NameTable.Add(@"ExecutionStateType");
                    id38_HighVoltageSystemState = Reader.NameTable.Add(@"HighVoltageSystemState");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id55_ElapsedExecutionTime = Reader.NameTable.Add(@"ElapsedExecutionTime");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id65_VialNumber = Reader.NameTable.Add(@"VialNumber");
                    id28_ReplenishVial = Reader.NameTable.Add(@"ReplenishVial");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id35_ActionExecutionInfo = Reader.NameTable.Add(@"ActionExecutionInfo");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id34_IsSystemInBottleChangeMode = Reader.NameTable.Add(@"IsSystemInBottleChangeMode");
                    id36_ReplenishSystemState = Reader.NameTable.Add(@"ReplenishSystemState");
                    id62_LeakCurrentValue = Reader.NameTable.Add(@"LeakCurrentValue");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id22_CassetteTemperature = Reader.NameTable.Add(@"CassetteTemperature");
                    id47_PreConditioningExecutionState = Reader.NameTable.Add(@"PreConditioningExecutionState");
                    id33_IsSystemInCassetteChangeMode = Reader.NameTable.Add(@"IsSystemInCassetteChangeMode");
                    id64_VialInfoType = Reader.NameTable.Add(@"VialInfoType");
                    id23_TrayTemperature = Reader.NameTable.Add(@"TrayTemperature");
                    id67_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id60_SystemLimit = Reader.NameTable.Add(@"SystemLimit");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id30_CurrentInfo = Reader.NameTable.Add(@"CurrentInfo");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id61_CurrentInfoType = Reader.NameTable.Add(@"CurrentInfoType");
                    id32_ExecutionState = Reader.NameTable.Add(@"ExecutionState");
                }
            }
            
            /// <remarks/>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <remarks/>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // A new reader for each deserialization, so the id fields are filled afresh
                    // for each XmlReader and no parse state carries over.
                    return new XmlSerializationReaderCEStatus();
                }
                /// <remarks/>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    // A new writer for each serialization as well, so no writer state is shared
                    // between calls.
                    return new XmlSerializationWriterCEStatus();
                }
            }
            
            /// <remarks/>
            public sealed class CEStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// True only when, after skipping to content, the reader is on a CEStatus start
                /// element in the same namespace Write23_CEStatus writes. The check may move the
                /// reader past leading whitespace or comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"CEStatus", @"");
                }
                
                /// <summary>
                /// The base XmlSerializer passes the writer obtained from CreateWriter, so the cast
                /// to XmlSerializationWriterCEStatus holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterCEStatus)writer).Write23_CEStatus(objectToSerialize);
                }
                
                /// <summary>
                /// Likewise, the reader comes from CreateReader. The result is a CEStatus, or null
                /// when Read23_CEStatus found no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderCEStatus)reader).Read23_CEStatus();
                }
            }
            
            /// <remarks/>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each read of this property returns a new reader instance, so two reads never
                /// share parser state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderCEStatus(); } }
                
                /// <summary>
                /// Each read of this property likewise returns a new writer instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterCEStatus(); } }
                
                /// <summary>
                /// Cached lazily by ReadMethods; it stays null until first asked for.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                
                /// <summary>
                /// Maps the CEStatus key to the name of the reader method that handles it.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            // The table is filled in a local and published only if the field is
                            // still null, so no caller sees a half-filled table. If two callers
                            // race, either table holds the same single entry.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The same key string is used in WriteMethods and TypedSerializers, so
                            // all three lookups resolve to the same mapping.
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEStatus:::False:"] = @"Read23_CEStatus";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, mapping the shared key to Write23_CEStatus.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEStatus:::False:"] = @"Write23_CEStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Cached lazily by TypedSerializers and built only on first access.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add, unlike the indexer used in the other two tables, would throw on
                            // a duplicate key; that cannot happen in the fresh local table.
                            _tmp.Add(@"Agilent.LCDrivers.CE.Serializer.CEStatus:::False:", new CEStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// True only for exactly CEStatus; a subclass gets false, which agrees with the
                /// writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for CEStatus and null for any other type, including
                /// subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEStatus)) return new CEStatusSerializer();
                    return null;
                }
            }
        }
    }
}
