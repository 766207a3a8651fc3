/*
 * Converts a FlexCubeStatus object tree to XML and back on top of the XmlSerializationWriter and
 * XmlSerializationReader base classes. Element names, element order and enum spellings are written
 * out in code here rather than found by reflection. The writer starts at the root and calls one
 * helper per nested status part, writing each element in a fixed order. The reader accepts the
 * same elements in any order, builds new objects and keeps only the first occurrence of each
 * single-valued member. Both sides compare names against strings interned by InitIDs, so InitIDs
 * must run before any Read method. Create, the nested serializer class and the contract class hand
 * out new reader and writer instances.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Holds the single public factory; all of the working types live in the private Content class
    /// below.
    /// </summary>
    public static class FlexCubeStatusSerializer {
        
        /// <summary>
        /// Every call returns a new serializer object and caches nothing. That object sends
        /// Serialize to the writer class and Deserialize to the reader class in Content.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new FlexCubeStatusSerializer.Content.FlexCubeStatusSerializer();
        }

        /// <summary>
        /// Groups the writer, reader, serializer and contract types. Content is private, so code
        /// outside the outer class reaches these types only through Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a FlexCubeStatus tree as XML. Each object helper follows the same steps: a
            /// null object with isNullable false writes nothing; a non-null object must be exactly
            /// the declared type unless needType is set; then come a start element, the members in
            /// a fixed order and the end element. Each enum helper returns the constant's name as
            /// text and throws for a value that matches no case in its switch.
            /// </summary>
            public class XmlSerializationWriterFlexCubeStatus : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point called by Serialize. A null root still produces an empty
                /// FlexCubeStatus element, so the document always has a root. Otherwise
                /// TopLevelElement marks the top-level start and the root is written with
                /// isNullable and needType both false.
                /// </summary>
                public void Write23_FlexCubeStatus(object o) {
                    // The base writer emits the XML declaration here if the underlying writer has
                    // not started its document yet, so this call must come before any element.
                    WriteStartDocument();
                    if ((object)(o) == null) {
                        // The empty tag carries no schemaVersion attribute and no children.
                        // Reading it back through Read22 returns a new FlexCubeStatus with
                        // constructor defaults, not null, so a null root does not survive a round
                        // trip.
                        WriteEmptyTag("FlexCubeStatus", "");
                        return;
                    }
                    TopLevelElement();
                    // needType false turns on the exact-type check inside Write22, so passing an
                    // instance of a class derived from FlexCubeStatus throws instead of writing
                    // only the base members.
                    Write22_FlexCubeStatus("FlexCubeStatus", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes the root element: the schemaVersion attribute first, then 22 child
                /// elements in a fixed order. The reader does not depend on that order, but the
                /// fixed order keeps the output stable. Nested objects go through their own helpers
                /// with isNullable false, so a null EMFStatus, SSV, ValveLeft, ValveRight or Pump
                /// leaves its element out.
                /// </summary>
                private void Write22_FlexCubeStatus(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false the runtime type must equal FlexCubeStatus exactly.
                    // GetType reports the most derived type, so any subclass reaches
                    // CreateUnknownTypeException.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Attributes have to follow the start element directly and come before any
                    // child, which is why schemaVersion is written before the first
                    // WriteElementString call.
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    // Runs only when needType is true. Write23 always passes false, so the public
                    // entry point never reaches this call.
                    if (needType) WriteXsiType(null, "");
                    // schemaVersion is read through the StatusBaseType view of the object, the
                    // type the cast names. The reader assigns it back through the same cast.
                    WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // Enum members become text through the Write3 to Write7 helpers, which throw
                    // on values their switches do not name. An out-of-range enum therefore stops
                    // the write partway through the document.
                    WriteElementString("NotReadyState", "", Write3_DeviceReadyStates(o.NotReadyState));
                    // WriteElementStringRaw writes its text without escaping. Here it only
                    // receives XmlConvert output for numbers and booleans, which is formatted in
                    // the invariant culture.
                    WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString(o.NotReadyType));
                    WriteElementString("NotReadyText", "", o.NotReadyText);
                    WriteElementString("ErrorState", "", Write4_DeviceErrorStates(o.ErrorState));
                    WriteElementString("ErrorText", "", o.ErrorText);
                    WriteElementString("RunState", "", Write5_DeviceRunStates(o.RunState));
                    // XmlConvert formats doubles in the invariant culture using XML Schema
                    // spellings. 12.5 is written as 12.5 even under a culture with a comma decimal
                    // separator, and positive infinity is written as INF.
                    WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString(((double)o.Runtime)));
                    WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString(((double)o.Posttime)));
                    WriteElementString("ConnectionState", "", Write6_DeviceConnectionStates(o.ConnectionState));
                    WriteElementString("ConnectionStateText", "", o.ConnectionStateText);
                    // MethodRuntime and MethodPosttime are written exactly like Runtime and
                    // Posttime. On the read side each name has its own flag, so the four values
                    // never overwrite one another.
                    WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString(((double)o.MethodRuntime)));
                    WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString(((double)o.MethodPosttime)));
                    WriteElementString("AcquisitionJobState", "", Write7_AcquisitionJobStateEnum(o.AcquisitionJobState));
                    // The reader parses this member back with ToInt32, so its text is an integer,
                    // not the word true or false.
                    WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString(o.NotifyOnAccessRightsChanged));
                    // EMFStatus is written as a nested element by its own helper. Because
                    // isNullable is false, a null value produces no element and the reader leaves
                    // the property at whatever the constructor set.
                    Write9_EMFStatusType("EMFStatus", "", o.EMFStatus, false, false);
                    WriteElementString("FirmwareVersion", "", o.FirmwareVersion);
                    // Booleans are written as true and false, which XmlConvert.ToBoolean on the
                    // read side accepts.
                    WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString(o.ErrorMethodDefined));
                    WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString(o.ErrorMethodSupported));
                    // The SSV block, with its two inner valves, comes before the left valve, the
                    // right valve and the pump. Each of these goes through a helper that checks
                    // its exact type.
                    Write14_FlexCubeStatusSSVType("SSV", "", o.SSV, false, false);
                    // One valve helper serves both the left and the right valve; only the element
                    // name passed in differs. The reader likewise sends both names to Read19.
                    Write19_FlexCubeStatusValveType("ValveLeft", "", o.ValveLeft, false, false);
                    Write19_FlexCubeStatusValveType("ValveRight", "", o.ValveRight, false, false);
                    // The pump block is the last child, so WriteEndElement closes the root right
                    // after it.
                    Write21_FlexCubeStatusPumpType("Pump", "", o.Pump, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the pump block: a nested lock-state element, the pump state as text, the
                /// flow as a double and the auto-initialize flag.
                /// </summary>
                private void Write21_FlexCubeStatusPumpType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // The object is passed to WriteStartElement and later to WriteEndElement,
                    // which lets the base writer pair up the start and end of this element.
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    // Writes an xsi:type attribute naming FlexCubeStatusPumpType only when the
                    // caller asks for it. Every call in this writer passes needType false, so the
                    // attribute is never written from here.
                    if (needType) WriteXsiType("FlexCubeStatusPumpType", "");
                    // The lock state is a nested object written by Write12. It produces a
                    // LockState element that has its own LockingDeviceName and LockState children.
                    Write12_FlexCubeStatusLockStateType("LockState", "", o.LockState, false, false);
                    WriteElementString("State", "", Write20_FlexCubeStatusPumpStateEnum(o.State));
                    WriteElementStringRaw("Flow", "", System.Xml.XmlConvert.ToString(((double)o.Flow)));
                    WriteElementStringRaw("AutoInitialize", "", System.Xml.XmlConvert.ToString(o.AutoInitialize));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each pump state to its constant's name, so FlexCubeStatusPumpStateEnum.Busy
                /// becomes Busy. An integer cast to the enum that matches none of the five cases
                /// throws, and the exception message carries that integer.
                /// </summary>
                private string Write20_FlexCubeStatusPumpStateEnum(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.On: s = @"On"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Initializing: s = @"Initializing"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Busy: s = @"Busy"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Locked: s = @"Locked"; break;
                        // The value is widened to long and formatted in the invariant culture, so
                        // any underlying enum type prints as a plain number in the exception
                        // message.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a lock-state block: the locking device name as text and the lock state as
                /// Unlocked or Locked. The pump, valve and SSV blocks each embed one of these.
                /// </summary>
                private void Write12_FlexCubeStatusLockStateType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusLockStateType", "");
                    // LockingDeviceName is plain text. Write12 does no further checks on it before
                    // writing.
                    WriteElementString("LockingDeviceName", "", o.LockingDeviceName);
                    // The inner element has the same name, LockState, as the block element around
                    // it, so the output has LockState nested inside LockState. The reader tells
                    // the two apart only by which method is reading at that point.
                    WriteElementString("LockState", "", Write11_FlexCubeStatusLockStateEnum(o.LockState));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Unlocked and Locked are the only spellings produced, and Read11 on the read side
                /// accepts exactly these two.
                /// </summary>
                private string Write11_FlexCubeStatusLockStateEnum(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Unlocked: s = @"Unlocked"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Locked: s = @"Locked"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one valve: lock state, position, tag information, zero or more
                /// PositionDescription elements and the cluster block, in that order.
                /// </summary>
                private void Write19_FlexCubeStatusValveType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusValveType", "");
                    Write12_FlexCubeStatusLockStateType("LockState", "", o.LockState, false, false);
                    // Position is an integer formatted by XmlConvert; the reader parses it back
                    // with ToInt32.
                    WriteElementStringRaw("Position", "", System.Xml.XmlConvert.ToString(o.Position));
                    Write15_LCValveTagInfoType("ValveTag", "", o.ValveTag, false, false);
                    // The list has no wrapper element: each entry becomes its own
                    // PositionDescription element directly under the valve, so three entries give
                    // three sibling elements.
                    List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType> a16 = ((List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType>)o.PositionDescription);
                    // A null list writes nothing. The reader always gives a valve an empty list
                    // before reading its children, so a null list and an empty list both read back
                    // as an empty list.
                    if ((a16 != null)) {
                        for (int ia16 = 0; (ia16 < a16.Count); ia16 = (ia16 + 1)) {
                            // Entries go through Write16 with isNullable false, so a null entry is
                            // skipped without error. A list holding A, null and B writes two
                            // elements and reads back as two items.
                            Write16_Item("PositionDescription", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType)a16[ia16]), false, false);
                        }
                    }
                    // PositionCluster comes after the descriptions; the reader does not depend on
                    // this order and would accept it anywhere among the valve's children.
                    Write18_Item("PositionCluster", "", o.PositionCluster, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the PositionCluster block: the IsMaster flag, then each partner as its
                /// own Partners element, again with no wrapper element.
                /// </summary>
                private void Write18_Item(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusRemoteServiceInfoType", "");
                    // IsMaster is written as true or false through XmlConvert, matching the
                    // ToBoolean call in Read18.
                    WriteElementStringRaw("IsMaster", "", System.Xml.XmlConvert.ToString(o.IsMaster));
                    List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType> a17 = ((List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType>)o.Partners);
                    // A null Partners list writes no partner elements. Null entries inside the
                    // list are skipped because Write17 is called with isNullable false.
                    if ((a17 != null)) {
                        for (int ia17 = 0; (ia17 < a17.Count); ia17 = (ia17 + 1)) {
                            Write17_Item("Partners", "", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType)a17[ia17]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one partner as ModuleType and SerialNumber text elements, in that order.
                /// </summary>
                private void Write17_Item(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusRemotePartnerType", "");
                    WriteElementString("ModuleType", "", o.ModuleType);
                    WriteElementString("SerialNumber", "", o.SerialNumber);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one position description, which has a single Name element.
                /// </summary>
                private void Write16_Item(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusPositionDescriptionType", "");
                    WriteElementString("Name", "", o.Name);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the valve tag: identifier and serial number as text, port and position
                /// counts as integers, and the maximum pressure as a double. This type is only
                /// written under the ValveTag element.
                /// </summary>
                private void Write15_LCValveTagInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("LCValveTagInfoType", "");
                    WriteElementString("Id", "", o.Id);
                    WriteElementString("SerialNumber", "", o.SerialNumber);
                    WriteElementStringRaw("NumberOfPorts", "", System.Xml.XmlConvert.ToString(o.NumberOfPorts));
                    WriteElementStringRaw("NumberOfPositions", "", System.Xml.XmlConvert.ToString(o.NumberOfPositions));
                    WriteElementStringRaw("MaximumPressure", "", System.Xml.XmlConvert.ToString(((double)o.MaximumPressure)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the SSV block: its own lock state, then the SSVA and SSVB valves through
                /// the same helper.
                /// </summary>
                private void Write14_FlexCubeStatusSSVType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusSSVType", "");
                    Write12_FlexCubeStatusLockStateType("LockState", "", o.LockState, false, false);
                    // SSVA and SSVB differ only in the element name passed to Write13; each is
                    // skipped on its own if its value is null.
                    Write13_FlexCubeStatusSSValveType("SSVA", "", o.SSVA, false, false);
                    Write13_FlexCubeStatusSSValveType("SSVB", "", o.SSVB, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one SSV valve: its integer position, then the user names for channel 1
                /// and channel 2.
                /// </summary>
                private void Write13_FlexCubeStatusSSValveType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("FlexCubeStatusSSValveType", "");
                    WriteElementStringRaw("Position", "", System.Xml.XmlConvert.ToString(o.Position));
                    WriteElementString("Channel1UserName", "", o.Channel1UserName);
                    WriteElementString("Channel2UserName", "", o.Channel2UserName);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the EMF status as the state name followed by a free-text description.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, ((object)(o)), false, null);
                    if (needType) WriteXsiType("EMFStatusType", "");
                    // The enum helper runs before WriteElementString is called, so an unnamed EMF
                    // state throws before the EMFState element starts.
                    WriteElementString("EMFState", "", Write8_EMFStateEnum(o.EMFState));
                    WriteElementString("EMFStateDescription", "", o.EMFStateDescription);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Only Ok, Warning and Unknown are written; Read8 accepts exactly these three
                /// spellings.
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the acquisition job state to Idle, Paused or Running. The helper runs as an
                /// argument to WriteElementString, so any other value throws before the element is
                /// started.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// The connection, run, error and ready state helpers use the constant names,
                /// leading e included, as the XML text. Renaming one of those enum members
                /// therefore changes what is written, unless both switches are updated to match.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Seven run states are mapped, and Read5 holds the same seven spellings. A member
                /// added to DeviceRunStates but not to this switch throws when written.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby: s = @"eRStandby"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle: s = @"eRIdle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun: s = @"eRPrerun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting: s = @"eRInjecting"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun: s = @"eRRun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun: s = @"eRPostrun"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Error state text is eUnknown, eError or eNoError, which Read4 matches exactly.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Ready state text is eUnknown, eReady or eNotReady. The root writes it under the
                /// NotReadyState element.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Registers nothing; this writer reaches every type through the direct method
                /// calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a FlexCubeStatus tree back. Each object Read method checks any xsi:type,
            /// creates the object, reports stray attributes, then loops over child elements in any
            /// order. It dispatches on the element name and keeps the first value of each single
            /// member. Names are compared by reference with the interned id fields, which works
            /// because InitIDs added those strings to the same name table the XmlReader uses.
            /// </summary>
            public class XmlSerializationReaderFlexCubeStatus : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field is set once in InitIDs to the interned instance of one element,
                /// attribute or type name, and is then used only for reference comparison.
                /// </summary>
                private string id14_MethodRuntime;
                private string id50_MaximumPressure;
                private string id47_Id;
                private string id39_IsMaster;
                private string id25_Pump;
                /// <summary>
                /// Set in InitIDs to the type name checked against xsi:type in Read16.
                /// </summary>
                private string id44_Item;
                private string id49_NumberOfPositions;
                private string id21_ErrorMethodSupported;
                private string id30_AutoInitialize;
                private string id15_MethodPosttime;
                private string id16_AcquisitionJobState;
                private string id55_Channel1UserName;
                private string id56_Channel2UserName;
                private string id54_FlexCubeStatusSSValveType;
                private string id18_EMFStatus;
                private string id48_NumberOfPorts;
                private string id27_LockState;
                private string id58_EMFState;
                private string id42_ModuleType;
                private string id22_SSV;
                private string id11_Posttime;
                private string id3_schemaVersion;
                private string id51_FlexCubeStatusSSVType;
                private string id1_FlexCubeStatus;
                private string id9_RunState;
                private string id12_ConnectionState;
                private string id43_SerialNumber;
                private string id59_EMFStateDescription;
                private string id53_SSVB;
                private string id8_ErrorText;
                /// <summary>
                /// Set in InitIDs to the type name checked against xsi:type in Read18.
                /// </summary>
                private string id38_Item;
                private string id33_FlexCubeStatusValveType;
                private string id36_PositionDescription;
                /// <summary>
                /// Every element and attribute namespace is compared against this string, and the
                /// root also accepts it as its only xsi:type name and namespace.
                /// </summary>
                private string id2_Item;
                private string id17_NotifyOnAccessRightsChanged;
                private string id26_FlexCubeStatusPumpType;
                private string id6_NotReadyText;
                private string id10_Runtime;
                private string id29_Flow;
                private string id32_LockingDeviceName;
                private string id4_NotReadyState;
                private string id23_ValveLeft;
                private string id19_FirmwareVersion;
                private string id45_Name;
                private string id5_NotReadyType;
                private string id28_State;
                private string id46_LCValveTagInfoType;
                private string id20_ErrorMethodDefined;
                private string id31_FlexCubeStatusLockStateType;
                private string id35_ValveTag;
                private string id24_ValveRight;
                private string id34_Position;
                private string id57_EMFStatusType;
                /// <summary>
                /// Set in InitIDs to the type name checked against xsi:type in Read17.
                /// </summary>
                private string id41_Item;
                private string id13_ConnectionStateText;
                private string id40_Partners;
                private string id52_SSVA;
                private string id37_PositionCluster;
                private string id7_ErrorState;
                
                /// <summary>
                /// Entry point called by Deserialize. MoveToContent skips the XML declaration,
                /// whitespace and comments to reach the first content node. A root element with
                /// another name or namespace throws; finding no element at all passes the node to
                /// UnknownNode and returns null.
                /// </summary>
                public object Read23_FlexCubeStatus() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both tests are reference equality on interned strings. If the reader's
                        // name table had not received the InitIDs entries, no element would ever
                        // match here.
                        if ((((object)(Reader.LocalName) == (object)id1_FlexCubeStatus) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                            // isNullable false means an xsi:nil attribute on the root is not
                            // looked at. checkType true means an xsi:type attribute, if present,
                            // is checked.
                            o = Read22_FlexCubeStatus(false, true);
                        }
                        else {
                            // An element of the wrong name at the top level is an error rather
                            // than something to skip, because there is no enclosing element to
                            // continue in.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // With no element found, UnknownNode reports the node against the expected
                        // :FlexCubeStatus name and o stays null, so the caller gets null instead
                        // of an exception.
                        UnknownNode(null, @":FlexCubeStatus");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds the root object in order: check the xsi:type, read the schemaVersion
                /// attribute, return early for an empty element, then loop over children until the
                /// end tag. For example, an empty FlexCubeStatus element whose schemaVersion is 2
                /// yields an object with schemaVersion "2" and every other member at its
                /// constructor value.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus Read22_FlexCubeStatus(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // The root accepts either no xsi:type or one whose name and namespace are
                        // both the id2_Item string. The empty then-branch means accepted; anything
                        // else throws.
                        if (((xsiType == null) || ((((object)xsiType.Name) == ((object)id2_Item)) && (((object)xsiType.Namespace) == ((object)id2_Item))))) {
                        }
                        else {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    // isNull can be true only when isNullable was passed as true, and every call
                    // in this file passes false.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus();
                    // One flag per member: index 0 is the schemaVersion attribute and 1 to 22 are
                    // the child elements in writer order. Once a flag is set, a second element
                    // with the same name falls through to UnknownNode, so the first occurrence
                    // wins.
                    bool[] paramsRead = new bool[23];
                    // Attributes are scanned before any child. xmlns declarations are ignored, and
                    // any attribute other than schemaVersion goes to UnknownNode with
                    // schemaVersion given as the expected name.
                    while (Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id3_schemaVersion)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // MoveToElement moves the reader from the last attribute back to the element
                    // node, so IsEmptyElement and ReadStartElement apply to the element itself.
                    Reader.MoveToElement();
                    // An empty element has no separate end tag. Skip consumes it and the method
                    // returns before the child loop and ReadEndElement, which both expect one.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement moves past the start tag, and MoveToContent then skips any
                    // whitespace before the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations0 and readerCount0 are passed to CheckReaderCount, which lets
                    // the base reader detect a loop pass in which the reader did not move forward.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop stops at this element's end tag. The None test also stops it if the
                    // input ends before that tag.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id4_NotReadyState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // ReadElementString reads the text of a simple element and moves
                                // past its end tag. The text goes to Read3, which throws for any
                                // spelling outside its three cases.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id5_NotReadyType)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // XmlConvert.ToInt32 throws a FormatException for text such as 1.5
                                // and an OverflowException for values beyond the 32-bit range.
                                // Either one ends the whole read.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)(Reader.LocalName) == (object)id6_NotReadyText)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Text members take the element content exactly as read. A missing
                                // element leaves the property at its constructor value.
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] && ((object)(Reader.LocalName) == (object)id7_ErrorState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] && ((object)(Reader.LocalName) == (object)id8_ErrorText)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] && ((object)(Reader.LocalName) == (object)id9_RunState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] && ((object)(Reader.LocalName) == (object)id10_Runtime)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[8] && ((object)(Reader.LocalName) == (object)id11_Posttime)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((!paramsRead[9] && ((object)(Reader.LocalName) == (object)id12_ConnectionState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] && ((object)(Reader.LocalName) == (object)id13_ConnectionStateText)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (((!paramsRead[11] && ((object)(Reader.LocalName) == (object)id14_MethodRuntime)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((!paramsRead[12] && ((object)(Reader.LocalName) == (object)id15_MethodPosttime)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((!paramsRead[13] && ((object)(Reader.LocalName) == (object)id16_AcquisitionJobState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((!paramsRead[14] && ((object)(Reader.LocalName) == (object)id17_NotifyOnAccessRightsChanged)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Read as a 32-bit integer, matching how the writer formats this
                                // member.
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((!paramsRead[15] && ((object)(Reader.LocalName) == (object)id18_EMFStatus)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Nested blocks are read by their own methods, which consume the
                                // whole child element, end tag included, before control comes back
                                // to this loop.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (((!paramsRead[16] && ((object)(Reader.LocalName) == (object)id19_FirmwareVersion)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (((!paramsRead[17] && ((object)(Reader.LocalName) == (object)id20_ErrorMethodDefined)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // ToBoolean accepts true, false, 1 and 0, with surrounding
                                // whitespace trimmed; any other text throws.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (((!paramsRead[18] && ((object)(Reader.LocalName) == (object)id21_ErrorMethodSupported)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (((!paramsRead[19] && ((object)(Reader.LocalName) == (object)id22_SSV)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Read14 reads the whole SSV block, including its lock state and
                                // both inner valves, before this flag is set.
                                o.SSV = Read14_FlexCubeStatusSSVType(false, true);
                                paramsRead[19] = true;
                            }
                            else if (((!paramsRead[20] && ((object)(Reader.LocalName) == (object)id23_ValveLeft)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // ValveLeft and ValveRight both go through Read19. Their separate
                                // flags, 20 and 21, let each one be set once on its own.
                                o.ValveLeft = Read19_FlexCubeStatusValveType(false, true);
                                paramsRead[20] = true;
                            }
                            else if (((!paramsRead[21] && ((object)(Reader.LocalName) == (object)id24_ValveRight)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ValveRight = Read19_FlexCubeStatusValveType(false, true);
                                paramsRead[21] = true;
                            }
                            else if (((!paramsRead[22] && ((object)(Reader.LocalName) == (object)id25_Pump)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Pump is the last checked branch. Its flag, 22, is the last index
                                // in the 23-slot array.
                                o.Pump = Read21_FlexCubeStatusPumpType(false, true);
                                paramsRead[22] = true;
                            }
                            else {
                                // An element with an unexpected name, or a repeat of one already
                                // read, goes to UnknownNode along with the list of expected names.
                                // The base reader reports it and moves past it.
                                UnknownNode(((object)(o)), @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SSV, :ValveLeft, :ValveRight, :Pump");
                            }
                        }
                        else {
                            // Non-element nodes that MoveToContent does not skip, such as text
                            // between children, end up here.
                            UnknownNode(((object)(o)), @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SSV, :ValveLeft, :ValveRight, :Pump");
                        }
                        // MoveToContent skips whitespace and comments, so the loop test next sees
                        // an element or the end tag.
                        Reader.MoveToContent();
                        // Must come after the reader has been moved in this pass; it compares the
                        // reader's current position with the one from the previous check.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the root end tag, leaving the reader after the document element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a pump block. An xsi:type is optional here, unlike the fixed check for the
                /// root, but if present it must name FlexCubeStatusPumpType in the id2_Item
                /// namespace, otherwise it throws.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType Read21_FlexCubeStatusPumpType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id26_FlexCubeStatusPumpType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType();
                    // Four flags, for LockState, State, Flow and AutoInitialize in that order.
                    bool[] paramsRead = new bool[4];
                    // The pump element takes no attributes: every attribute other than an xmlns
                    // declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // An empty Pump element gives a pump object with constructor defaults; the
                    // lock state stays unset.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id27_LockState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // This LockState is the nested block, read by Read12, not an enum.
                                // Inside Read12 a LockState child is the enum.
                                o.LockState = Read12_FlexCubeStatusLockStateType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id28_State)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Read20 throws if the state text is not one of its five
                                // spellings.
                                o.State = Read20_FlexCubeStatusPumpStateEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id29_Flow)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)(Reader.LocalName) == (object)id30_AutoInitialize)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.AutoInitialize = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":LockState, :State, :Flow, :AutoInitialize");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":LockState, :State, :Flow, :AutoInitialize");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the Pump end tag so the root loop continues at the next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matching is exact and case-sensitive: Busy maps to Busy, but busy or a value
                /// with padding spaces throws through CreateUnknownConstantException, which names
                /// the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum Read20_FlexCubeStatusPumpStateEnum(string s) {
                    switch (s) {
                        case @"On": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.On;
                        case @"Off": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Off;
                        case @"Initializing": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Initializing;
                        case @"Busy": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Busy;
                        case @"Locked": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Locked;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads a lock-state block: LockingDeviceName as plain text and LockState as the
                /// enum. The pump, valve and SSV readers all call this method.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType Read12_FlexCubeStatusLockStateType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id31_FlexCubeStatusLockStateType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType();
                    // Two flags, for LockingDeviceName and LockState.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id32_LockingDeviceName)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.LockingDeviceName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id27_LockState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // The same interned LockState name identifies the outer block
                                // elsewhere. Here it is the enum value, because this method is
                                // reading the content of a LockState block.
                                o.LockState = Read11_FlexCubeStatusLockStateEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":LockingDeviceName, :LockState");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":LockingDeviceName, :LockState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Unlocked and Locked only, the two spellings Write11 produces.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum Read11_FlexCubeStatusLockStateEnum(string s) {
                    switch (s) {
                        case @"Unlocked": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Unlocked;
                        case @"Locked": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Locked;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads a valve. Before any child is read, PositionDescription gets an empty list
                /// if the constructor left it null, so a valve with no description elements still
                /// comes back with a list.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType Read19_FlexCubeStatusValveType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id33_FlexCubeStatusValveType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType();
                    if ((o.PositionDescription == null)) {
                        o.PositionDescription = new System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType>();
                    }
                    // a_16 refers to the list the object now holds. Items are added to it in
                    // document order as they are read, not assigned at the end.
                    List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType> a_16 = ((List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType>)(o.PositionDescription));
                    // Five flags in writer order. The PositionDescription branch does not check a
                    // flag, because that member can repeat.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // An empty valve element returns here with the empty list already in place and
                    // every other member at its default.
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id27_LockState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.LockState = Read12_FlexCubeStatusLockStateType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id34_Position)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id35_ValveTag)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ValveTag = Read15_LCValveTagInfoType(false, true);
                                paramsRead[2] = true;
                            }
                            else if ((((object)(Reader.LocalName) == (object)id36_PositionDescription) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Read16 with isNullable false never returns null, so each element
                                // adds a non-null item.
                                if ((a_16 == null)) Reader.Skip();
                                else a_16.Add(Read16_Item(false, true));
                            }
                            else if (((!paramsRead[4] && ((object)(Reader.LocalName) == (object)id37_PositionCluster)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // PositionCluster is taken once; a second PositionCluster element
                                // goes to UnknownNode.
                                o.PositionCluster = Read18_Item(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":LockState, :Position, :ValveTag, :PositionDescription, :PositionCluster");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":LockState, :Position, :ValveTag, :PositionDescription, :PositionCluster");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the PositionCluster block: IsMaster once and any number of Partners
                /// elements, each added to the Partners list created at the start.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType Read18_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id38_Item)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType();
                    // Creates a list if none exists, so a block with no Partners children still
                    // reads back with an empty list rather than null.
                    if ((o.Partners == null)) {
                        o.Partners = new System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType>();
                    }
                    List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType> a_17 = ((List<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType>)(o.Partners));
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id39_IsMaster)) 
                                        && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.IsMaster = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((object)(Reader.LocalName) == (object)id40_Partners) 
                                        && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Each Partners element becomes one partner, added in document
                                // order. There is no wrapper element and no limit on the count.
                                if ((a_17 == null)) Reader.Skip();
                                else a_17.Add(Read17_Item(false, true));
                            }
                            else {
                                UnknownNode(((object)(o)), @":IsMaster, :Partners");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":IsMaster, :Partners");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one partner's ModuleType and SerialNumber; the two elements may appear in
                /// either order.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType Read17_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id41_Item)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemotePartnerType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id42_ModuleType)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id43_SerialNumber)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":ModuleType, :SerialNumber");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":ModuleType, :SerialNumber");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one position description. Only the first Name child is kept; a further
                /// Name element goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType Read16_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id44_Item)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id45_Name)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Name");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Name");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the valve tag. Its SerialNumber uses the same interned name as the partner
                /// reader, so the single id43_SerialNumber field serves both.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType Read15_LCValveTagInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id46_LCValveTagInfoType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType();
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id47_Id)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Id = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id43_SerialNumber)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id48_NumberOfPorts)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Port and position counts are parsed as 32-bit integers and
                                // MaximumPressure as a double. Malformed text in any of them
                                // throws.
                                o.NumberOfPorts = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] && ((object)(Reader.LocalName) == (object)id49_NumberOfPositions)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.NumberOfPositions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] && ((object)(Reader.LocalName) == (object)id50_MaximumPressure)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.MaximumPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the SSV block: the lock state, SSVA and SSVB, each taken once, in any
                /// order.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType Read14_FlexCubeStatusSSVType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id51_FlexCubeStatusSSVType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id27_LockState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.LockState = Read12_FlexCubeStatusLockStateType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id52_SSVA)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // SSVA and SSVB share Read13. Which property receives the result
                                // depends only on the element name that matched.
                                o.SSVA = Read13_FlexCubeStatusSSValveType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id53_SSVB)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.SSVB = Read13_FlexCubeStatusSSValveType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":LockState, :SSVA, :SSVB");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":LockState, :SSVA, :SSVB");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one SSV valve: the integer position and the two channel user names.
                /// </summary>
                private global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType Read13_FlexCubeStatusSSValveType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id54_FlexCubeStatusSSValveType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id34_Position)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id55_Channel1UserName)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Channel1UserName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] && ((object)(Reader.LocalName) == (object)id56_Channel2UserName)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.Channel2UserName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":Position, :Channel1UserName, :Channel2UserName");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":Position, :Channel1UserName, :Channel2UserName");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the EMF status: the state enum and its description text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && (xsiType != null)) {
                        if (((((object)xsiType.Name) != ((object)id57_EMFStatusType)) 
                                    || (((object)xsiType.Namespace) != ((object)id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] && ((object)(Reader.LocalName) == (object)id58_EMFState)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                // Read8 throws unless the state text is exactly Ok, Warning or
                                // Unknown.
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] && ((object)(Reader.LocalName) == (object)id59_EMFStateDescription)) && ((object)(Reader.NamespaceURI) == (object)id2_Item))) {
                                o.EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The text must be exactly Ok, Warning or Unknown; any other spelling throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Idle, Paused and Running, the reverse of Write7.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case @"Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Connection state text keeps its leading e, so Online without it throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Accepts the seven run-state spellings written by Write5; any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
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
                /// Accepts eUnknown, eError and eNoError only.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Accepts eUnknown, eReady and eNotReady only; the root reads this from its
                /// NotReadyState element.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// Registers nothing; every type is read through the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name to the reader's NameTable and keeps
                /// the instance each Add returns. The reference comparisons in every Read method
                /// depend on these instances. A field left unset here never matches, and its
                /// element always falls to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id50_MaximumPressure = Reader.NameTable.Add(@"MaximumPressure");
                    id47_Id = Reader.NameTable.Add(@"Id");
                    id39_IsMaster = Reader.NameTable.Add(@"IsMaster");
                    id25_Pump = Reader.NameTable.Add(@"Pump");
                    id44_Item = Reader.NameTable.Add(@"FlexCubeStatusPositionDescriptionType");
                    id49_NumberOfPositions = Reader.NameTable.Add(@"NumberOfPositions");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id30_AutoInitialize = Reader.NameTable.Add(@"AutoInitialize");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id55_Channel1UserName = Reader.NameTable.Add(@"Channel1UserName");
                    id56_Channel2UserName = Reader.NameTable.Add(@"Channel2UserName");
                    id54_FlexCubeStatusSSValveType = Reader.NameTable.Add(@"FlexCubeStatusSSValveType");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id48_NumberOfPorts = Reader.NameTable.Add(@"NumberOfPorts");
                    // LockState is the name both of the nested lock block element and of the enum
                    // element inside that block, so one field covers both.
                    id27_LockState = Reader.NameTable.Add(@"LockState");
                    id58_EMFState = Reader.NameTable.Add(@"EMFState");
                    id42_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id22_SSV = Reader.NameTable.Add(@"SSV");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id51_FlexCubeStatusSSVType = Reader.NameTable.Add(@"FlexCubeStatusSSVType");
                    id1_FlexCubeStatus = Reader.NameTable.Add(@"FlexCubeStatus");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id43_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id59_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id53_SSVB = Reader.NameTable.Add(@"SSVB");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id38_Item = Reader.NameTable.Add(@"FlexCubeStatusRemoteServiceInfoType");
                    id33_FlexCubeStatusValveType = Reader.NameTable.Add(@"FlexCubeStatusValveType");
                    id36_PositionDescription = Reader.NameTable.Add(@"PositionDescription");
                    // This entry is the namespace used in every comparison and the root's only
                    // accepted xsi:type name.
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id26_FlexCubeStatusPumpType = Reader.NameTable.Add(@"FlexCubeStatusPumpType");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id29_Flow = Reader.NameTable.Add(@"Flow");
                    id32_LockingDeviceName = Reader.NameTable.Add(@"LockingDeviceName");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id23_ValveLeft = Reader.NameTable.Add(@"ValveLeft");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id45_Name = Reader.NameTable.Add(@"Name");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id28_State = Reader.NameTable.Add(@"State");
                    id46_LCValveTagInfoType = Reader.NameTable.Add(@"LCValveTagInfoType");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id31_FlexCubeStatusLockStateType = Reader.NameTable.Add(@"FlexCubeStatusLockStateType");
                    id35_ValveTag = Reader.NameTable.Add(@"ValveTag");
                    id24_ValveRight = Reader.NameTable.Add(@"ValveRight");
                    id34_Position = Reader.NameTable.Add(@"Position");
                    id57_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id41_Item = Reader.NameTable.Add(@"FlexCubeStatusRemotePartnerType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id40_Partners = Reader.NameTable.Add(@"Partners");
                    id52_SSVA = Reader.NameTable.Add(@"SSVA");
                    id37_PositionCluster = Reader.NameTable.Add(@"PositionCluster");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                }
            }
            
            /// <summary>
            /// Abstract base that supplies the XmlSerializer base class with this file's reader and
            /// writer. The concrete serializer below inherits both factories.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Returns a new reader on each call, so interned names and read state do not carry
                /// over from one deserialization to the next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFlexCubeStatus();
                }
                
                /// <summary>
                /// Returns a new writer on each call; the writer keeps no state between calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFlexCubeStatus();
                }
            }
            
            /// <summary>
            /// Serializer for the FlexCubeStatus root, handed out by Create and by the contract
            /// class.
            /// </summary>
            public sealed class FlexCubeStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// True only when the next content element is FlexCubeStatus in the namespace the
                /// writer uses. IsStartElement moves the reader past whitespace and comments while
                /// it checks.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"FlexCubeStatus", @"");
                }
                
                /// <summary>
                /// The base class passes in the writer from CreateWriter, so the cast to this
                /// file's writer type holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFlexCubeStatus)writer).Write23_FlexCubeStatus(objectToSerialize);
                }
                
                /// <summary>
                /// The reader comes from CreateReader, so this cast holds as well. The result is
                /// null when no root element is found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFlexCubeStatus)reader).Read23_FlexCubeStatus();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the XmlSerializer machinery: factories for the
            /// reader and writer, tables mapping the type key to method names and serializer
            /// instances, and checks of which types are supported.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each access creates a new reader, so two reads of this property never return the
                /// same instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderFlexCubeStatus();
                    }
                }
                
                /// <summary>
                /// Each access creates a new writer, in the same way as Reader.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterFlexCubeStatus();
                    }
                }
                
                /// <summary>
                /// Maps the key string for FlexCubeStatus to the name of the read method. The table
                /// is built on first access into a temporary and stored only if the field is still
                /// null, so no caller sees a half-filled table.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key combines the type's full name with the other mapping parts.
                            // The same key appears in WriteMethods and TypedSerializers, so
                            // lookups line up across the three tables.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus:::False:"] = @"Read23_FlexCubeStatus";
                            if ((readMethods == null)) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the same key to the writer entry point, Write23_FlexCubeStatus,
                            // so the method named here must keep that exact name.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus:::False:"] = @"Write23_FlexCubeStatus";
                            if ((writeMethods == null)) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Uses Add rather than the indexer; the table was just created, so the
                            // key cannot already be present.
                            _tmp.Add(@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus:::False:", new global::GeneratedSerializers.FlexCubeStatusSerializer.Content.FlexCubeStatusSerializer());
                            if ((typedSerializers == null)) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact FlexCubeStatus type is supported; a derived type returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for FlexCubeStatus and null for any other type, so a
                /// caller must check the result or call CanSerialize first.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus))) {
                        return new global::GeneratedSerializers.FlexCubeStatusSerializer.Content.FlexCubeStatusSerializer();
                    }
                    return null;
                }
                
                /// <summary>
                /// Cache for ReadMethods, filled on first access; null means not built yet.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Cache for WriteMethods, filled the same way.
                /// </summary>
                private System.Collections.Hashtable writeMethods = null;

                /// <summary>
                /// Cache for TypedSerializers; the serializer inside it is created once and then
                /// reused through this table.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;
            }
        }
    }
}
