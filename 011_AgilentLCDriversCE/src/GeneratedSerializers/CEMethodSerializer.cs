/*
 * Converts a CEMethod object graph to and from XML through the framework's XmlSerializer extension
 * points. Create returns a CEMethodSerializer, whose Serialize and Deserialize pass the base
 * class's writer and reader to XmlSerializationWriterCEMethod.Write50_CEMethod and
 * XmlSerializationReaderCEMethod.Read50_CEMethod. The writer walks the object tree depth first in
 * a fixed element order, with one method per type and one string mapper per enum. Program
 * instructions and timetable entries are tagged with xsi:type so the reader can send each back to
 * the matching Read method. The reader accepts child elements in any order, keeps only the first
 * occurrence of each, and compares against name strings that InitIDs loads into the reader's name
 * table; XmlSerializerContract exposes the same reader, writer and serializer through lookup
 * tables keyed by the CEMethod type.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Only Create is visible outside this class. The nested Content class keeps the reader,
    /// writer, serializer and contract types private, so callers can reach them only through the
    /// serializer that Create returns.
    /// </summary>
    public static class CEMethodSerializer {
        
        /// <summary>
        /// Builds a new serializer on every call and caches nothing, so each caller gets its own
        /// instance. The object is Content.CEMethodSerializer, typed as the framework base class.
        /// Callers therefore use the usual Serialize and Deserialize overloads, and the base class
        /// forwards those to Write50_CEMethod and Read50_CEMethod through the overrides further
        /// down.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.CEMethodSerializer();
        }
        
        /// <summary>
        /// Holds the four cooperating types: the writer, the reader, the serializer built on them
        /// and the contract that maps the CEMethod type to all three. The serializer reaches the
        /// reader and writer only through the CreateReader and CreateWriter overrides, never
        /// directly.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Emits XML for a CEMethod and everything under it. Each WriteNN method that takes (n,
            /// ns, o, isNullable, needType) has the same shape. A null object is skipped, or
            /// written as an xsi:nil element when isNullable is true. The runtime type is checked
            /// unless needType is set. Then come the start tag, an optional xsi:type, the
            /// attributes and the child elements in a fixed order, and finally the end tag. Every
            /// call site in this class passes isNullable false, so null children are simply left
            /// out of the output.
            /// </summary>
            public class XmlSerializationWriterCEMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Public entry called by CEMethodSerializer.Serialize with the caller's object.
                /// The document is started on the underlying writer first, so it is ready before
                /// any element is written. The root is always named CEMethod with no xsi:type,
                /// matching the single name and namespace that Read50_CEMethod and CanDeserialize
                /// accept.
                /// </summary>
                public void Write50_CEMethod(object o) {
                    this.WriteStartDocument();
                    // A null root is written as an empty CEMethod element instead of xsi:nil.
                    // Reading that output back through Read50_CEMethod therefore gives a CEMethod
                    // whose members all hold their constructor defaults, not null.
                    if ((o == null)) {
                        this.WriteEmptyTag("CEMethod", "");
                        return;
                    }
                    // Resets the base writer's per-document set of objects currently being
                    // written. WriteStartElement and WriteEndElement add and remove entries in
                    // that set, so an object found nested inside itself is reported as a circular
                    // reference instead of recursing without end.
                    this.TopLevelElement();
                    // The cast throws InvalidCastException for an object that is not a CEMethod at
                    // all. A CEMethod subclass gets past the cast and is then rejected by the
                    // exact-type test in Write49_CEMethod. Passing needType false means the root
                    // gets no xsi:type attribute.
                    this.Write49_CEMethod("CEMethod", "", ((Agilent.LCDrivers.CE.Serializer.CEMethod)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one CEMethod element: three attributes, then up to 21 child elements in a
                /// fixed order. The reader accepts those children in any order, but this order is
                /// the only one ever produced. Object-valued children that are null, and Main when
                /// MainSpecified is false, reduce the count. LiftOffset, ReplenishExecutionMode and
                /// UseElectric are always present.
                /// </summary>
                private void Write49_CEMethod(string n, string ns, Agilent.LCDrivers.CE.Serializer.CEMethod o, bool isNullable, bool needType) {
                    // Every caller passes isNullable false, so a null CEMethod at this point
                    // writes nothing. The xsi:nil branch is reached only if a caller passes true.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false the runtime type must be exactly CEMethod. A derived
                    // instance throws an unknown-type exception rather than being written without
                    // its extra members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.CEMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element and records o as in progress in the base writer.
                    // WriteEndElement(o) at the end of this method clears that entry again.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // ModuleType and schemaVersion are read through the MethodBaseType view of the
                    // object, and ModuleOptions from CEMethod itself. All three are attributes, so
                    // they must be written right after the start tag: an XML writer rejects an
                    // attribute once child content has begun. A null string value writes no
                    // attribute.
                    this.WriteAttribute("ModuleType", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
                    // ConfigurationXml is written as escaped text, not raw markup. Any XML it
                    // holds therefore appears with its angle brackets and ampersands escaped, and
                    // ReadElementString in the reader returns the original string unchanged.
                    this.WriteElementString("ConfigurationXml", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // Timetable, StopTime and PostTime are object-valued. Each helper writes
                    // nothing when its value is null, and the reader then leaves the property at
                    // whatever the CEMethod constructor set. The Timetable object itself is
                    // written as a list of polymorphic entries by Write39_MethodBaseTypeTimetable.
                    this.Write39_MethodBaseTypeTimetable("Timetable", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    this.Write42_StopTimeParams("StopTime", "", o.StopTime, false, false);
                    this.Write44_PostTimeParams("PostTime", "", o.PostTime, false, false);
                    // Main is the only optional value at this level. MainSpecified alone decides
                    // whether it appears, so a Main holding 0 with the flag false produces no
                    // element. The value is cast to int before XmlConvert formats it as plain
                    // digits, for example 3.
                    if (o.MainSpecified) {
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((int)(o.Main))));
                    }
                    // When ExtContacts is present it always carries four contact children. When it
                    // is null the whole element is left out, and the reader keeps the
                    // constructor's ExtContacts value.
                    this.Write45_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);
                    this.WriteElementStringRaw("LiftOffset", "", System.Xml.XmlConvert.ToString(((double)(o.LiftOffset))));
                    // CassetteTemperature and Pressure each write a mode element plus optional
                    // values, and each optional value is gated by its own Specified flag inside
                    // the nested object.
                    this.Write23_CassetteTemperatureType("CassetteTemperature", "", o.CassetteTemperature, false, false);
                    this.Write20_PressureType("Pressure", "", o.Pressure, false, false);
                    // InletVial and OutletVial share Write6_VialType. The two differ only in the
                    // element name passed in, and the reader tells them apart the same way.
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    // Write47 maps the enum to its member name. A value outside Serial and
                    // Parallel throws before this element is started.
                    this.WriteElementString("ReplenishExecutionMode", "", this.Write47_ReplenishExecutionModeEnum(o.ReplenishExecutionMode));
                    // XmlConvert writes booleans as lowercase true or false; XmlConvert.ToBoolean
                    // in the reader also accepts 1 and 0.
                    this.WriteElementStringRaw("UseElectric", "", System.Xml.XmlConvert.ToString(o.UseElectric));
                    // At the method level Power, Voltage and Current are wrapper objects, each
                    // holding a single value one level deeper. The high-flush and apply-voltage
                    // instructions use plain doubles under the same element names.
                    this.Write16_PowerType("Power", "", o.Power, false, false);
                    this.Write14_VoltageType("Voltage", "", o.Voltage, false, false);
                    this.Write12_CurrentType("Current", "", o.Current, false, false);
                    // The method-level alarm uses the same writer as
                    // ChangeCurrentLowerLimitAlarmType timetable entries, so a change to Write10
                    // affects both places.
                    this.Write10_CurrentLowerLimitAlarmType("CurrentLowerLimitAlarm", "", o.CurrentLowerLimitAlarm, false, false);
                    // The four program slots reuse one ProgramType writer, and only the element
                    // name tells them apart. That is why the reader gives each slot its own
                    // paramsRead flag, numbered 20 to 23.
                    this.Write48_ProgramType("ReplenishProgram", "", o.ReplenishProgram, false, false);
                    this.Write48_ProgramType("PreconditioningProgram", "", o.PreconditioningProgram, false, false);
                    this.Write48_ProgramType("InjectionProgram", "", o.InjectionProgram, false, false);
                    this.Write48_ProgramType("PostconditioningProgram", "", o.PostconditioningProgram, false, false);
                    // Closes the CEMethod element and clears its in-progress entry. The caller
                    // must still flush or close the underlying XmlWriter.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one program as a flat run of ProgramInstructions elements with no extra
                /// wrapper, one per list entry in list order. For a list of three instructions the
                /// output holds three sibling ProgramInstructions elements, each carrying the
                /// xsi:type of its entry. A null list and an empty list both produce an empty
                /// program element, which the reader turns back into an empty, non-null list.
                /// </summary>
                private void Write48_ProgramType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // An exact ProgramType is required. A subclass throws, since there is no other
                    // program writer to choose.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // When needType is true the element is tagged ProgramType, the name
                        // Read48_ProgramType checks through id27_ProgramType. Every call in this
                        // class passes false, so the tag is not written on the normal path.
                        this.WriteXsiType("ProgramType", "");
                    }
                    // The list is read once into a local and walked by index in order. The reader
                    // appends entries as it meets them, so the order survives a round trip. A null
                    // entry writes nothing and does not come back.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType> a0 = o.ProgramInstructions;
                    if ((a0 != null)) {
                        for (int ia = 0; (ia < a0.Count); ia = (ia + 1)) {
                            // Each entry is written under the name ProgramInstructions, which the
                            // reader's loop matches through id28_ProgramInstructions. isNullable
                            // and needType are both false here, so the dispatcher below adds the
                            // xsi:type.
                            this.Write25_ProgramInstructionBaseType("ProgramInstructions", "", a0[ia], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Chooses the writer for a program instruction by exact runtime type among twelve
                /// concrete instruction types. The chosen writer is called with needType true,
                /// which makes it write an xsi:type attribute naming the concrete type.
                /// Read25_ProgramInstructionBaseType later uses that attribute to pick the matching
                /// Read method. A class derived from one of the twelve matches none of the equality
                /// tests and ends in the unknown-type exception.
                /// </summary>
                private void Write25_ProgramInstructionBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The whole dispatch sits inside the needType false branch, and every caller
                    // in this class takes that branch.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType))) {
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType))) {
                            // Example: an apply-voltage instruction lands here. It is written as a
                            // ProgramInstructions element with xsi:type
                            // ProgramInstructionApplyVoltageType, and the reader matches that
                            // through id30_Item to Read38_Item.
                            this.Write38_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType))) {
                            // Apply-pressure goes to Write37_Item here and comes back through
                            // id31_Item and Read37_Item. The Write and Read methods for one type
                            // share a number, which helps pair them when editing either side.
                            this.Write37_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType))) {
                            this.Write36_ProgramInstructionFlushType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType))) {
                            // The high-flush instruction has the largest layout, with nine
                            // possible child elements. Its reader uses a ten-slot paramsRead
                            // array, one slot for ObjectID and nine for the children.
                            this.Write35_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType))) {
                            // Load-inlet and load-outlet instructions are written by separate
                            // methods with separate xsi:type names even though each holds one
                            // vial. This lets the reader restore the right class.
                            this.Write33_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType))) {
                            this.Write32_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType))) {
                            this.Write31_ProgramInstructionWaitType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType))) {
                            this.Write30_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType))) {
                            // Fill-vial and refill-vial instructions have the same child layout.
                            // Only the xsi:type name, and so the reader chosen, separates them.
                            this.Write29_ProgramInstructionFillVialType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType))) {
                            this.Write28_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType))) {
                            this.Write27_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType))) {
                            // Flush-replenishment is the last of the twelve branches. Any
                            // instruction class added to the model needs a branch here and a
                            // matching name test in Read25_ProgramInstructionBaseType.
                            this.Write26_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType)(o)), isNullable, true);
                            return;
                        }
                        else {
                            // Any other runtime type ends here, including classes derived from the
                            // twelve above, because each test is type equality rather than
                            // assignability.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// Writes a flush-replenishment instruction as an ObjectID attribute followed by
                /// one Vial child. The dispatcher passes needType true, so on that path the
                /// exact-type check is skipped and the xsi:type attribute is written instead.
                /// </summary>
                private void Write26_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // The xsi:type name written here must equal the string that InitIDs stores
                        // in id41_Item, or the reader cannot route the element back. It is written
                        // before ObjectID because both are attributes and must come before the
                        // Vial child.
                        this.WriteXsiType("ProgramInstructionFlushReplenishmentType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.Write6_VialType("Vial", "", o.Vial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a vial as a single Vialnumber child holding an integer, under whatever
                /// element name the caller passes: InletVial, OutletVial or Vial. For example, vial
                /// 12 becomes an InletVial element containing a Vialnumber of 12. The method
                /// itself, several instructions and two timetable entry types all share it, so a
                /// change here alters every one of them.
                /// </summary>
                private void Write6_VialType(string n, string ns, Agilent.LCDrivers.CE.Serializer.VialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // Exact VialType is required, because no caller passes needType true and
                        // no xsi:type is written for vials on the normal path.
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.VialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("VialType", "");
                    }
                    // Vialnumber is always written, since it has no Specified flag. Its value is
                    // cast to int, and XmlConvert writes it without group separators, so 1200
                    // appears as 1200.
                    this.WriteElementStringRaw("Vialnumber", "", System.Xml.XmlConvert.ToString(((int)(o.Vialnumber))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Uses the same layout as the flush-replenishment writer: an ObjectID attribute
                /// plus one Vial child. The two differ only in the xsi:type name, which is what
                /// lets the reader tell them apart.
                /// </summary>
                private void Write27_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionEmptyVialType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.Write6_VialType("Vial", "", o.Vial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID, then Level as a double, then Vial. Level is always written; for
                /// example, 0.75 appears as 0.75 whatever the thread culture.
                /// </summary>
                private void Write28_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionRefillVialType", "");
                    }
                    // ObjectID is a string attribute. When it is null the attribute is left out,
                    // and the reader then leaves ObjectID at its constructor value.
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Level", "", System.Xml.XmlConvert.ToString(((double)(o.Level))));
                    this.Write6_VialType("Vial", "", o.Vial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Uses the same child order as the refill writer, Level then Vial. The reader
                /// accepts either order, but this is the only order produced.
                /// </summary>
                private void Write29_ProgramInstructionFillVialType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionFillVialType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    // Level goes through XmlConvert, so values that a double cannot hold exactly
                    // are written in round-trip form and come back as the same double.
                    this.WriteElementStringRaw("Level", "", System.Xml.XmlConvert.ToString(((double)(o.Level))));
                    this.Write6_VialType("Vial", "", o.Vial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a wash-electrode instruction: ObjectID and both vials. Either vial is
                /// left out when null, and the reader then leaves that property at its constructor
                /// default.
                /// </summary>
                private void Write30_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionWashElectrodeType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                private void Write31_ProgramInstructionWaitType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionWaitType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a load-outlet instruction, whose only child is OutletVial. A null vial
                /// leaves the element with just the ObjectID attribute and the xsi:type.
                /// </summary>
                private void Write32_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionLoadOutletType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Mirror of the load-outlet writer for the inlet side, using the element name
                /// InletVial and the xsi:type ProgramInstructionLoadInletType.
                /// </summary>
                private void Write33_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionLoadInletType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the high-flush instruction: ObjectID, four doubles that are always
                /// present, an optional Pressure, two vials and two enum-valued modes. Each mode
                /// goes through its own string mapper, which throws for an undefined numeric value.
                /// </summary>
                private void Write35_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionHighFlushType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteElementStringRaw("Voltage", "", System.Xml.XmlConvert.ToString(((double)(o.Voltage))));
                    this.WriteElementStringRaw("Current", "", System.Xml.XmlConvert.ToString(((double)(o.Current))));
                    this.WriteElementStringRaw("Power", "", System.Xml.XmlConvert.ToString(((double)(o.Power))));
                    // Pressure depends on PressureSpecified. A Pressure of 0 with the flag false
                    // is dropped and reads back with PressureSpecified false. With the flag true
                    // even 0 is written.
                    if (o.PressureSpecified) {
                        this.WriteElementStringRaw("Pressure", "", System.Xml.XmlConvert.ToString(((double)(o.Pressure))));
                    }
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    // ExternalPressureMode is always written here. Inside PressureType the same
                    // element is written only when ExternalPressureModeSpecified is true.
                    this.WriteElementString("ExternalPressureMode", "", this.Write19_ExternalPressureModeEnum(o.ExternalPressureMode));
                    // HighPressureValueMode goes through Write34_Item, which accepts only
                    // RawPressure and SetValue.
                    this.WriteElementString("HighPressureValueMode", "", this.Write34_Item(o.HighPressureValueMode));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the high-pressure value mode to its XML text, which is the member name. A
                /// value cast from an undefined number, such as 5, reaches default and raises the
                /// invalid-enum exception with "5" formatted in the invariant culture. Read34_Item
                /// accepts the same two strings.
                /// </summary>
                private string Write34_Item(Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum.RawPressure:
                            s = "RawPressure";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum.SetValue:
                            s = "SetValue";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Shared by the high-flush instruction and PressureType. It accepts three members
                /// and throws for anything else. These names must stay in step with
                /// Read19_ExternalPressureModeEnum, which matches the same three strings exactly
                /// and case-sensitively.
                /// </summary>
                private string Write19_ExternalPressureModeEnum(Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToInlet:
                            s = "ApplyToInlet";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToOutlet:
                            s = "ApplyToOutlet";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToBoth:
                            s = "ApplyToBoth";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a flush instruction: ObjectID, Duration and both vials. Compared with the
                /// high-flush writer it has no electrical values, pressure or modes, and it is read
                /// back through id32_ProgramInstructionFlushType.
                /// </summary>
                private void Write36_ProgramInstructionFlushType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionFlushType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an apply-pressure instruction. Pressure here is a plain double and is
                /// always written, unlike the high-flush instruction, where PressureSpecified gates
                /// it.
                /// </summary>
                private void Write37_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionApplyPressureType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteElementStringRaw("Pressure", "", System.Xml.XmlConvert.ToString(((double)(o.Pressure))));
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes Duration, Voltage, Current and Power as plain doubles, followed by both
                /// vials. The reader accepts these in any order, but output always uses this order.
                /// </summary>
                private void Write38_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ProgramInstructionApplyVoltageType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
                    this.WriteElementStringRaw("Voltage", "", System.Xml.XmlConvert.ToString(((double)(o.Voltage))));
                    this.WriteElementStringRaw("Current", "", System.Xml.XmlConvert.ToString(((double)(o.Current))));
                    this.WriteElementStringRaw("Power", "", System.Xml.XmlConvert.ToString(((double)(o.Power))));
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the alarm mode always, and the limit value only when
                /// CurrentLowerLimitValueSpecified is true. With mode LimitSet and a value of 2.5
                /// flagged as specified, both elements appear. With the flag false only the mode
                /// appears, whatever the value holds.
                /// </summary>
                private void Write10_CurrentLowerLimitAlarmType(string n, string ns, Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("CurrentLowerLimitAlarmType", "");
                    }
                    // The mode is written before the value, and both come after the start tag with
                    // no attributes. The type carries no ObjectID.
                    this.WriteElementString("CurrentLowerLimitAlarmMode", "", this.Write9_CurrentLowerLimitAlarmModeEnum(o.CurrentLowerLimitAlarmMode));
                    if (o.CurrentLowerLimitValueSpecified) {
                        this.WriteElementStringRaw("CurrentLowerLimitValue", "", System.Xml.XmlConvert.ToString(((double)(o.CurrentLowerLimitValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps Off and LimitSet to their names. Any other numeric value throws, so an
                /// alarm with an undefined mode stops the whole CEMethod from being written.
                /// </summary>
                private string Write9_CurrentLowerLimitAlarmModeEnum(Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.Off:
                            s = "Off";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.LimitSet:
                            s = "LimitSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a single CurrentValue double. It is shared by CEMethod.Current and
                /// ChangeCurrentType entries, and both read back through Read12_CurrentType.
                /// </summary>
                private void Write12_CurrentType(string n, string ns, Agilent.LCDrivers.CE.Serializer.CurrentType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.CurrentType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("CurrentType", "");
                    }
                    this.WriteElementStringRaw("CurrentValue", "", System.Xml.XmlConvert.ToString(((double)(o.CurrentValue))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a single VoltageValue double. It is shared by CEMethod.Voltage and
                /// ChangeVoltageType entries.
                /// </summary>
                private void Write14_VoltageType(string n, string ns, Agilent.LCDrivers.CE.Serializer.VoltageType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.VoltageType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("VoltageType", "");
                    }
                    this.WriteElementStringRaw("VoltageValue", "", System.Xml.XmlConvert.ToString(((double)(o.VoltageValue))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a single PowerValue double. It is shared by CEMethod.Power and
                /// ChangePowerType entries.
                /// </summary>
                private void Write16_PowerType(string n, string ns, Agilent.LCDrivers.CE.Serializer.PowerType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.PowerType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PowerType", "");
                    }
                    this.WriteElementStringRaw("PowerValue", "", System.Xml.XmlConvert.ToString(((double)(o.PowerValue))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps Serial and Parallel to their names. Any other value throws the invalid-enum
                /// exception with the number as text.
                /// </summary>
                private string Write47_ReplenishExecutionModeEnum(Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum.Serial:
                            s = "Serial";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum.Parallel:
                            s = "Parallel";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// PressureMode is always written. PressureValue, PressureValueExternal and
                /// ExternalPressureMode each depend on their own Specified flag, so any subset of
                /// them can appear. Example: mode PressureSet with only PressureValueSpecified true
                /// writes two children, and the reader sets just PressureValueSpecified back to
                /// true, leaving the other two flags false.
                /// </summary>
                private void Write20_PressureType(string n, string ns, Agilent.LCDrivers.CE.Serializer.PressureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.PressureType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PressureType", "");
                    }
                    // The mode goes through Write18, which accepts five members. An undefined mode
                    // throws after the Pressure start tag has been written.
                    this.WriteElementString("PressureMode", "", this.Write18_PressureModeEnum(o.PressureMode));
                    if (o.PressureValueSpecified) {
                        this.WriteElementStringRaw("PressureValue", "", System.Xml.XmlConvert.ToString(((double)(o.PressureValue))));
                    }
                    if (o.PressureValueExternalSpecified) {
                        this.WriteElementStringRaw("PressureValueExternal", "", System.Xml.XmlConvert.ToString(((double)(o.PressureValueExternal))));
                    }
                    if (o.ExternalPressureModeSpecified) {
                        this.WriteElementString("ExternalPressureMode", "", this.Write19_ExternalPressureModeEnum(o.ExternalPressureMode));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Five members are accepted, and the returned text is the member name.
                /// Read18_PressureModeEnum matches it case-sensitively, so renaming a member
                /// changes the XML and breaks reading of files written before the change.
                /// </summary>
                private string Write18_PressureModeEnum(Agilent.LCDrivers.CE.Serializer.PressureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Off:
                            s = "Off";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSet:
                            s = "PressureSet";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Flush:
                            s = "Flush";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSetExternal:
                            s = "PressureSetExternal";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureExternalRaw:
                            s = "PressureExternalRaw";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.PressureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the cassette temperature mode always, and TemperatureValue only when
                /// TemperatureValueSpecified is true. It is shared by CEMethod.CassetteTemperature
                /// and ChangeCassetteTemperatureType entries.
                /// </summary>
                private void Write23_CassetteTemperatureType(string n, string ns, Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("CassetteTemperatureType", "");
                    }
                    this.WriteElementString("CassetteTemperatureMode", "", this.Write22_CassetteTemperatureModeEnum(o.CassetteTemperatureMode));
                    if (o.TemperatureValueSpecified) {
                        this.WriteElementStringRaw("TemperatureValue", "", System.Xml.XmlConvert.ToString(((double)(o.TemperatureValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps NotControlled and TemperatureSet to their names and throws for anything
                /// else.
                /// </summary>
                private string Write22_CassetteTemperatureModeEnum(Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.NotControlled:
                            s = "NotControlled";
                            break;
                        case Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.TemperatureSet:
                            s = "TemperatureSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes four contact states as Contact1 to Contact4, in that order. Each is
                /// always present, because these members have no Specified flags; a contact in the
                /// not-set state still produces an element.
                /// </summary>
                private void Write45_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(o.Contact4));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Shared by ExtContacts and ChangeExternalContacts.ContactState. It accepts the
                /// three member names and throws for any other value.
                /// </summary>
                private string Write4_ExtContactsModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                            s = "ExtCont_Open";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                            s = "ExtCont_Closed";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                            s = "ExtCont_NotSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes PostTimeMode always, and PostTimeValue only when PostTimeValueSpecified
                /// is true. For example, mode PostTime_Set with 5 flagged writes two children, and
                /// with the flag false it writes one.
                /// </summary>
                private void Write44_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write43_PostTimeMode(o.PostTimeMode));
                    if (o.PostTimeValueSpecified) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps PostTime_Off and PostTime_Set to their names. The underscore is part of the
                /// XML text the reader expects.
                /// </summary>
                private string Write43_PostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off:
                            s = "PostTime_Off";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
                            s = "PostTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes StopTimeMode always, and StopTimeValue only when StopTimeValueSpecified
                /// is true. The reader restores the flag only when the element is present.
                /// </summary>
                private void Write42_StopTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write41_StopTimeModeEnum(o.StopTimeMode));
                    if (o.StopTimeValueSpecified) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps StopTime_NoLimit and StopTime_Set to their names and throws for any other
                /// value.
                /// </summary>
                private string Write41_StopTimeModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit:
                            s = "StopTime_NoLimit";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
                            s = "StopTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes each entry as a TimetableEntry child in list order. A null or empty list
                /// gives an empty Timetable element, and a null entry is dropped, as with program
                /// lists.
                /// </summary>
                private void Write39_MethodBaseTypeTimetable(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // The list is read once into a local and walked by index. Entries keep their
                    // list order, not an order by Time; no sorting happens here.
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a1 = o.TimetableEntry;
                    if ((a1 != null)) {
                        for (int ia = 0; (ia < a1.Count); ia = (ia + 1)) {
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", a1[ia], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Routes each timetable entry by exact runtime type to one of nine writers,
                /// passing needType true so the entry carries xsi:type.
                /// Read2_TimeTableEntryBaseType uses that name to choose the reader. Eight of the
                /// targets are CE change types, and one, ChangeExternalContacts, comes from the
                /// LCBaseBO serializer namespace.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType))) {
                            this.Write24_ChangeCassetteTemperatureType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangePressureType))) {
                            // Example: a ChangePressureType entry at time 2.0 becomes a
                            // TimetableEntry element with xsi:type ChangePressureType, an ObjectID
                            // attribute, a Time of 2 and a nested Pressure element.
                            this.Write21_ChangePressureType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangePressureType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangePowerType))) {
                            this.Write17_ChangePowerType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangePowerType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeVoltageType))) {
                            this.Write15_ChangeVoltageType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeVoltageType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentType))) {
                            this.Write13_ChangeCurrentType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeCurrentType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType))) {
                            // The alarm change entry is the one timetable type whose reader field
                            // is id83_Item. Keep the xsi:type string here and that field's name
                            // table entry identical.
                            this.Write11_Item(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeInletVialType))) {
                            this.Write8_ChangeInletVialType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeInletVialType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType))) {
                            this.Write7_ChangeOutletVialType(n, ns, ((Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            this.Write5_ChangeExternalContacts(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                            return;
                        }
                        else {
                            // Any runtime type not listed, including subclasses of the listed
                            // ones, throws an unknown-type exception, and the document stops
                            // partway.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// ObjectID and Time are reached through the TimeTableEntryBaseType cast, the same
                /// members the CE change types read directly. Contact names which contact is meant,
                /// A to D, and ContactState gives its state, using the same mapper as ExtContacts.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time))));
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(o.Contact));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(o.ContactState));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four contact names. An undefined value throws the invalid-enum
                /// exception.
                /// </summary>
                private string Write3_ExtContactsEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A:
                            s = "ExtContact_A";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B:
                            s = "ExtContact_B";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C:
                            s = "ExtContact_C";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D:
                            s = "ExtContact_D";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an outlet-vial change: ObjectID attribute, Time double, then the vial
                /// through the same writer CEMethod uses. The reader keeps Time in slot 0, ObjectID
                /// in slot 1 and the vial in slot 2.
                /// </summary>
                private void Write7_ChangeOutletVialType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeOutletVialType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write6_VialType("OutletVial", "", o.OutletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Mirror of the outlet change for the inlet vial. Only the element name InletVial
                /// and the xsi:type differ.
                /// </summary>
                private void Write8_ChangeInletVialType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeInletVialType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeInletVialType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeInletVialType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write6_VialType("InletVial", "", o.InletVial, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a nested CurrentLowerLimitAlarm element, so the
                /// alarm's Specified rule applies inside the timetable too.
                /// </summary>
                private void Write11_Item(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeCurrentLowerLimitAlarmType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write10_CurrentLowerLimitAlarmType("CurrentLowerLimitAlarm", "", o.CurrentLowerLimitAlarm, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a Current wrapper holding CurrentValue. The
                /// Current element is left out when the payload is null.
                /// </summary>
                private void Write13_ChangeCurrentType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeCurrentType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeCurrentType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeCurrentType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write12_CurrentType("Current", "", o.Current, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a Voltage wrapper holding VoltageValue.
                /// </summary>
                private void Write15_ChangeVoltageType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeVoltageType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeVoltageType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeVoltageType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write14_VoltageType("Voltage", "", o.Voltage, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a Power wrapper holding PowerValue.
                /// </summary>
                private void Write17_ChangePowerType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangePowerType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangePowerType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePowerType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write16_PowerType("Power", "", o.Power, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a full PressureType with its own Specified-gated
                /// children. For example, Time 1.25 is written as 1.25.
                /// </summary>
                private void Write21_ChangePressureType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangePressureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangePressureType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePressureType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write20_PressureType("Pressure", "", o.Pressure, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and Time, then a CassetteTemperatureType whose TemperatureValue
                /// appears only when flagged.
                /// </summary>
                private void Write24_ChangeCassetteTemperatureType(string n, string ns, Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeCassetteTemperatureType", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write23_CassetteTemperatureType("CassetteTemperature", "", o.CassetteTemperature, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No type callbacks are registered. Every type is written by the direct method
                /// calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a CEMethod from XML. Each ReadNN method follows one pattern: check xsi:type
            /// against the expected name, create the object, read its attributes, return early for
            /// an empty element, then loop over the child elements. Each child is matched by local
            /// name and namespace against the idNN fields, with a paramsRead flag per member, so a
            /// repeated element goes to UnknownNode and the first value wins. The loop ends at the
            /// parent's end tag or when the reader has no node, and CheckReaderCount runs once per
            /// pass.
            /// </summary>
            public class XmlSerializationReaderCEMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idNN field holds one name string that InitIDs adds to the reader's name
                /// table. The Read methods compare Reader.LocalName, Reader.NamespaceURI and
                /// xsi:type names against these fields, so the fields are null until InitIDs has
                /// run.
                /// </summary>
                private string id56_VoltageValue;
                
                private string id55_VoltageType;
                
                /// <summary>
                /// Holds the type name ProgramInstructionLoadOutletType, checked in Read25 and
                /// Read32_Item.
                /// </summary>
                private string id35_Item;
                
                /// <summary>
                /// Holds the type name ProgramInstructionRefillVialType, which leads to
                /// Read28_Item.
                /// </summary>
                private string id39_Item;
                
                private string id8_StopTime;
                
                private string id17_ReplenishExecutionMode;
                
                private string id14_Pressure;
                
                private string id49_HighPressureValueMode;
                
                private string id46_Level;
                
                private string id11_ExtContacts;
                
                /// <summary>
                /// Holds the type name ProgramInstructionWashElectrodeType, which leads to
                /// Read30_Item.
                /// </summary>
                private string id37_Item;
                
                private string id80_ChangePowerType;
                
                private string id79_ChangePressureType;
                
                private string id54_CurrentValue;
                
                /// <summary>
                /// Holds the type name ChangeCurrentLowerLimitAlarmType, which leads to
                /// Read11_Item.
                /// </summary>
                private string id83_Item;
                
                /// <summary>
                /// Holds the type name ProgramInstructionApplyPressureType, which leads to
                /// Read37_Item.
                /// </summary>
                private string id31_Item;
                
                private string id76_TimetableEntry;
                
                private string id81_ChangeVoltageType;
                
                private string id45_Vialnumber;
                
                /// <summary>
                /// Holds the type name ProgramInstructionFlushReplenishmentType, which leads to
                /// Read26_Item.
                /// </summary>
                private string id41_Item;
                
                private string id61_PressureValue;
                
                private string id5_ModuleOptions;
                
                private string id52_CurrentLowerLimitValue;
                
                private string id73_StopTimeParams;
                
                private string id9_PostTime;
                
                private string id3_ModuleType;
                
                private string id4_schemaVersion;
                
                private string id75_StopTimeValue;
                
                private string id43_Vial;
                
                private string id6_ConfigurationXml;
                
                private string id74_StopTimeMode;
                
                private string id21_Current;
                
                /// <summary>
                /// The namespace every element, attribute and xsi:type comparison in this reader
                /// checks against. A document that places these elements in any other namespace
                /// matches nothing and falls through to UnknownNode.
                /// </summary>
                private string id2_Item;
                
                private string id13_CassetteTemperature;
                
                private string id27_ProgramType;
                
                private string id47_Duration;
                
                private string id57_PowerType;
                
                private string id28_ProgramInstructions;
                
                private string id69_Contact4;
                
                private string id7_Timetable;
                
                private string id26_PostconditioningProgram;
                
                private string id29_ProgramInstructionBaseType;
                
                private string id59_PressureType;
                
                private string id67_Contact2;
                
                private string id38_ProgramInstructionFillVialType;
                
                private string id51_CurrentLowerLimitAlarmMode;
                
                private string id50_CurrentLowerLimitAlarmType;
                
                private string id32_ProgramInstructionFlushType;
                
                private string id18_UseElectric;
                
                private string id22_CurrentLowerLimitAlarm;
                
                private string id65_TemperatureValue;
                
                private string id53_CurrentType;
                
                private string id84_ChangeInletVialType;
                
                private string id85_ChangeOutletVialType;
                
                /// <summary>
                /// Holds the type name ProgramInstructionApplyVoltageType, which leads to
                /// Read38_Item.
                /// </summary>
                private string id30_Item;
                
                private string id48_ExternalPressureMode;
                
                private string id1_CEMethod;
                
                private string id60_PressureMode;
                
                private string id23_ReplenishProgram;
                
                private string id12_LiftOffset;
                
                /// <summary>
                /// Holds the type name ProgramInstructionLoadInletType, which leads to Read33_Item.
                /// </summary>
                private string id34_Item;
                
                private string id66_Contact1;
                
                private string id82_ChangeCurrentType;
                
                private string id89_ContactState;
                
                private string id15_InletVial;
                
                /// <summary>
                /// Holds the type name ProgramInstructionHighFlushType, which leads to Read35_Item.
                /// </summary>
                private string id33_Item;
                
                /// <summary>
                /// Holds the type name ProgramInstructionEmptyVialType, which leads to Read27_Item.
                /// </summary>
                private string id40_Item;
                
                private string id58_PowerValue;
                
                private string id64_CassetteTemperatureMode;
                
                private string id86_ChangeExternalContacts;
                
                private string id16_OutletVial;
                
                private string id63_CassetteTemperatureType;
                
                private string id77_TimeTableEntryBaseType;
                
                private string id36_ProgramInstructionWaitType;
                
                /// <summary>
                /// Holds the element name Time, shared by all nine timetable entry readers.
                /// </summary>
                private string id87_Time;
                
                /// <summary>
                /// Holds the attribute name ObjectID, shared by every instruction and timetable
                /// entry reader.
                /// </summary>
                private string id42_ObjectID;
                
                private string id78_ChangeCassetteTemperatureType;
                
                private string id25_InjectionProgram;
                
                private string id72_PostTimeValue;
                
                private string id20_Voltage;
                
                private string id62_PressureValueExternal;
                
                private string id70_PostTimeParams;
                
                private string id71_PostTimeMode;
                
                private string id88_Contact;
                
                private string id68_Contact3;
                
                private string id19_Power;
                
                private string id10_Main;
                
                private string id24_PreconditioningProgram;
                
                private string id44_VialType;
                
                /// <summary>
                /// Public entry called by CEMethodSerializer.Deserialize. MoveToContent skips the
                /// XML declaration, whitespace and comments. The first element must then be
                /// CEMethod in the id2_Item namespace, or an unknown-node exception is thrown. If
                /// the content is not an element, for instance because the reader is already at the
                /// end of input, UnknownNode handles it and the method returns null.
                /// </summary>
                public object Read50_CEMethod() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((Reader.LocalName == id1_CEMethod) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Called with isNullable false and checkType true, so the root may
                            // carry an xsi:type attribute, which is checked, but an xsi:nil
                            // attribute is not honoured and the result is never null.
                            o = this.Read49_CEMethod(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":CEMethod");
                    }
                    return o;
                }
                
                /// <summary>
                /// Builds a CEMethod from the element under the reader. Attributes are read first,
                /// then child elements in any order. Members absent from the XML keep the values
                /// the CEMethod constructor gives them, and a repeated child keeps its first value.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CEMethod Read49_CEMethod(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    // isNull can be true only when isNullable is, and every caller passes false.
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.CEMethod o = new Agilent.LCDrivers.CE.Serializer.CEMethod();
                    // One flag per CEMethod member, 24 in all. Indices are fixed per member:
                    // ConfigurationXml 0, Timetable 1, ModuleType 2, schemaVersion 3, StopTime 4,
                    // PostTime 5, Main 6, ExtContacts 7, ModuleOptions 8, then LiftOffset 9
                    // through PostconditioningProgram 23. Slots 2, 3 and 8 are the attributes.
                    bool[] paramsRead = new bool[24];
                    // Walks every attribute on the start tag. Namespace declarations, xmlns and
                    // xmlns:prefix, are passed over without comment. Anything else that matches
                    // none of the three names, or repeats one already read, goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[2] 
                                    && ((Reader.LocalName == id3_ModuleType) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = Reader.Value;
                            // Once slot 2 is set, a second ModuleType attribute would go to
                            // UnknownNode. Well-formed XML cannot repeat an attribute, so in
                            // practice the flag only guards the branch order.
                            paramsRead[2] = true;
                        }
                        else if ((!paramsRead[3] 
                                    && ((Reader.LocalName == id4_schemaVersion) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if ((!paramsRead[8] 
                                    && ((Reader.LocalName == id5_ModuleOptions) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            // ModuleOptions is set directly on CEMethod, while ModuleType and
                            // schemaVersion go through the MethodBaseType cast, matching how the
                            // writer reads them.
                            o.ModuleOptions = Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            // The string lists the expected attribute names for the base class's
                            // unknown-node report; it does not affect matching.
                            this.UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    // Returns from the last attribute to the element node, so that IsEmptyElement
                    // and ReadStartElement apply to the CEMethod element itself.
                    Reader.MoveToElement();
                    // A self-closing CEMethod keeps only the attributes read above. Skip moves
                    // past it, and no ReadEndElement follows because there is no end tag.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, after which MoveToContent puts the reader on the
                    // first child element or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations0 and readerCount0 feed CheckReaderCount, which the base
                    // class uses to catch a pass through the loop that did not move the reader
                    // forward.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // Runs until this element's end tag, or until the reader has no current node.
                    // Nested elements of the same name are handled inside their own Read calls, so
                    // this test sees only this element's own end tag.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch requires both an unused slot and a name match. Once
                            // ConfigurationXml has been read, a second ConfigurationXml falls
                            // through to the final else.
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id6_ConfigurationXml) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id7_Timetable) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read39_MethodBaseTypeTimetable(false, true);
                                // Timetable goes through the MethodBaseType view. Its reader
                                // always leaves a non-null TimetableEntry list on the object it
                                // returns.
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((Reader.LocalName == id8_StopTime) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // StopTime and PostTime readers restore their Specified flags only
                                // for values that are present, matching the writer's rule.
                                o.StopTime = this.Read42_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((Reader.LocalName == id9_PostTime) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostTime = this.Read44_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((Reader.LocalName == id10_Main) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // MainSpecified is set only when a Main element is present. A
                                // document without Main leaves the flag false, so writing the
                                // object again also omits Main.
                                o.MainSpecified = true;
                                // ToInt32 accepts optional surrounding whitespace and a sign, so "
                                // 4 " gives 4. Text such as 4.0 or a value beyond the int range
                                // throws.
                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((Reader.LocalName == id11_ExtContacts) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ExtContacts = this.Read45_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((Reader.LocalName == id12_LiftOffset) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.LiftOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] 
                                        && ((Reader.LocalName == id13_CassetteTemperature) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CassetteTemperature = this.Read23_CassetteTemperatureType(false, true);
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] 
                                        && ((Reader.LocalName == id14_Pressure) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Pressure = this.Read20_PressureType(false, true);
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // InletVial and OutletVial share Read6_VialType. They are kept
                                // apart only by element name and by their own flags, 12 and 13.
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[12] = true;
                            }
                            else if ((!paramsRead[13] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[13] = true;
                            }
                            else if ((!paramsRead[14] 
                                        && ((Reader.LocalName == id17_ReplenishExecutionMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ReadElementString returns the text and moves past the element.
                                // The mapper then throws for any text other than Serial or
                                // Parallel, matched case-sensitively, so serial in lowercase
                                // fails.
                                o.ReplenishExecutionMode = this.Read47_ReplenishExecutionModeEnum(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if ((!paramsRead[15] 
                                        && ((Reader.LocalName == id18_UseElectric) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ToBoolean accepts true, false, 1 and 0, and throws on other text
                                // such as yes.
                                o.UseElectric = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if ((!paramsRead[16] 
                                        && ((Reader.LocalName == id19_Power) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Power, Voltage and Current here read wrapper objects. Inside the
                                // instruction readers the same element names are read as plain
                                // doubles, because each parent does its own matching.
                                o.Power = this.Read16_PowerType(false, true);
                                paramsRead[16] = true;
                            }
                            else if ((!paramsRead[17] 
                                        && ((Reader.LocalName == id20_Voltage) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Voltage = this.Read14_VoltageType(false, true);
                                paramsRead[17] = true;
                            }
                            else if ((!paramsRead[18] 
                                        && ((Reader.LocalName == id21_Current) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Current = this.Read12_CurrentType(false, true);
                                paramsRead[18] = true;
                            }
                            else if ((!paramsRead[19] 
                                        && ((Reader.LocalName == id22_CurrentLowerLimitAlarm) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The method-level alarm and the alarm inside
                                // ChangeCurrentLowerLimitAlarmType use the same reader, so both
                                // restore CurrentLowerLimitValueSpecified the same way.
                                o.CurrentLowerLimitAlarm = this.Read10_CurrentLowerLimitAlarmType(false, true);
                                paramsRead[19] = true;
                            }
                            else if ((!paramsRead[20] 
                                        && ((Reader.LocalName == id23_ReplenishProgram) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The four program slots use one reader and separate flags 20 to
                                // 23, so each program element is read once and a repeat of the
                                // same program name is reported as unknown.
                                o.ReplenishProgram = this.Read48_ProgramType(false, true);
                                paramsRead[20] = true;
                            }
                            else if ((!paramsRead[21] 
                                        && ((Reader.LocalName == id24_PreconditioningProgram) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PreconditioningProgram = this.Read48_ProgramType(false, true);
                                paramsRead[21] = true;
                            }
                            else if ((!paramsRead[22] 
                                        && ((Reader.LocalName == id25_InjectionProgram) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InjectionProgram = this.Read48_ProgramType(false, true);
                                paramsRead[22] = true;
                            }
                            else if ((!paramsRead[23] 
                                        && ((Reader.LocalName == id26_PostconditioningProgram) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostconditioningProgram = this.Read48_ProgramType(false, true);
                                paramsRead[23] = true;
                            }
                            else {
                                // A known name seen a second time also lands here, because its
                                // flag is already set. The quoted list only names the expected
                                // elements in the base class's unknown-node report.
                                this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :LiftOffset, :CassetteTemperature, :Pressure, :InletVial, :OutletVial, :ReplenishExecutionMode, :UseElectric, :Power, :Voltage, :Current, :CurrentLowerLimitAlarm, :ReplenishProgram, :PreconditioningProgram, :InjectionProgram, :PostconditioningProgram");
                            }
                        }
                        else {
                            // Text, CDATA or other non-element content directly inside CEMethod is
                            // also handed to UnknownNode.
                            this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :LiftOffset, :CassetteTemperature, :Pressure, :InletVial, :OutletVial, :ReplenishExecutionMode, :UseElectric, :Power, :Voltage, :Current, :CurrentLowerLimitAlarm, :ReplenishProgram, :PreconditioningProgram, :InjectionProgram, :PostconditioningProgram");
                        }
                        // Skips whitespace and comments between children, so the next test sees an
                        // element or the end tag.
                        Reader.MoveToContent();
                        // The counters passed by reference are updated by the base class on each
                        // pass.
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the CEMethod end tag, leaving the reader positioned after the
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a ProgramType and appends one instruction per ProgramInstructions child,
                /// in document order. The list is created up front, so a program element with no
                /// children still yields an empty, non-null list. ProgramInstructions has no
                /// paramsRead flag: every occurrence is added, unlike the single-valued members
                /// elsewhere.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType Read48_ProgramType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // With checkType true, an xsi:type on the program element must name
                    // ProgramType in the id2_Item namespace, or an exception is thrown. A program
                    // element without xsi:type is accepted.
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id27_ProgramType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType o = new Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType();
                    // Creates the list only when the constructor left it null. A list the
                    // constructor already created is kept and filled, so entries it already holds
                    // would stay in front.
                    if ((o.ProgramInstructions == null)) {
                        o.ProgramInstructions = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType> a_0 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType>)(o.ProgramInstructions));
                    // ProgramType has no attributes of its own, so every attribute other than a
                    // namespace declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing program element yields the ProgramType with the list created
                    // above and no entries.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Any element named ProgramInstructions is accepted, however many
                            // there are. Other element names go to UnknownNode.
                            if (((Reader.LocalName == id28_ProgramInstructions) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each child goes through the polymorphic reader, which needs
                                    // xsi:type. The object returned is whatever concrete
                                    // instruction type that attribute names, and an element
                                    // without it stops the whole read with an exception.
                                    a_0.Add(this.Read25_ProgramInstructionBaseType(false, true));
                                }
                            }
                            else {
                                // Elements with any other name inside a program are reported and
                                // skipped, and the list keeps the instructions already read.
                                this.UnknownNode(((object)(o)), ":ProgramInstructions");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ProgramInstructions");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Picks the concrete instruction reader from the xsi:type name. The twelve names
                /// tested map one to one onto the writer's twelve concrete instruction types, and
                /// the chosen reader gets checkType false because the type has already been
                /// matched. If xsi:type is absent or names ProgramInstructionBaseType itself, with
                /// isNullable false as every caller passes, the result is the abstract-type
                /// exception.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType Read25_ProgramInstructionBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // Type matching happens only when checkType is true and the element carries
                    // xsi:type. The single caller passes checkType true.
                    if ((checkType && (xsiType != null))) {
                        if (((xsiType.Name != id29_ProgramInstructionBaseType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            if (((xsiType.Name == id30_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // Example: xsi:type ProgramInstructionApplyVoltageType equals
                                // id30_Item, so Read38_Item builds an apply-voltage instruction.
                                // isNullable is passed through unchanged.
                                return this.Read38_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id31_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read37_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id32_ProgramInstructionFlushType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // The flush type has its own descriptive field name,
                                // id32_ProgramInstructionFlushType, while most of its siblings use
                                // _Item fields. Only the string InitIDs stores in the field
                                // matters for matching.
                                return this.Read36_ProgramInstructionFlushType(isNullable, false);
                            }
                            if (((xsiType.Name == id33_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read35_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id34_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // Load-inlet, id34_Item, and load-outlet, id35_Item, are the two
                                // single-vial loading instructions. Swapping either field's name
                                // string would swap the classes created.
                                return this.Read33_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id35_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read32_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id36_ProgramInstructionWaitType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read31_ProgramInstructionWaitType(isNullable, false);
                            }
                            if (((xsiType.Name == id37_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read30_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id38_ProgramInstructionFillVialType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // Fill-vial and refill-vial have the same layout, so only the
                                // xsi:type name decides which class is created.
                                return this.Read29_ProgramInstructionFillVialType(isNullable, false);
                            }
                            if (((xsiType.Name == id39_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read28_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id40_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read27_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id41_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // Flush-replenishment is the last name tested. A document listing
                                // it is read through Read26_Item.
                                return this.Read26_Item(isNullable, false);
                            }
                            // Reached when xsi:type names a type outside the twelve, for example a
                            // misspelled ProgramInstructionWaitTyp.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // The base type cannot be built from XML. Every instruction element needs a
                    // concrete xsi:type.
                    throw this.CreateAbstractTypeException("ProgramInstructionBaseType", "");
                }
                
                /// <summary>
                /// Reads a flush-replenishment instruction, with the ObjectID attribute in slot 0
                /// and a single Vial child in slot 1. Called from the dispatcher with checkType
                /// false, so the xsi:type check here is skipped on that path. A repeated Vial keeps
                /// the first one.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType Read26_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id41_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushReplenishmentType();
                    bool[] paramsRead = new bool[2];
                    // ObjectID is the only attribute expected. The xsi:type attribute that brought
                    // the reader here is still on the element.
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // An empty instruction element yields an object with only ObjectID set, and
                    // Vial keeps its constructor default.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id43_Vial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The vial element is read with checkType true, so an xsi:type on
                                // it must name VialType.
                                o.Vial = this.Read6_VialType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Vial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Vial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a vial, which holds one Vialnumber integer. Vialnumber text such as 07
                /// parses as 7, while 7.0 or a value above 2147483647 makes ToInt32 throw. A
                /// missing Vialnumber leaves the property as the VialType constructor set it.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.VialType Read6_VialType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // With checkType true, as all callers pass, a vial element carrying an
                    // xsi:type other than VialType throws.
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id44_VialType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.VialType o = new Agilent.LCDrivers.CE.Serializer.VialType();
                    // One slot, for Vialnumber. A second Vialnumber is reported as unknown rather
                    // than overwriting the first.
                    bool[] paramsRead = new bool[1];
                    // VialType takes no attributes, so any attribute other than a namespace
                    // declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount3 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id45_Vialnumber) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ReadElementString also consumes the Vialnumber end tag, so the
                                // loop continues with the next sibling.
                                o.Vialnumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Vialnumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Vialnumber");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an empty-vial instruction, with ObjectID in slot 0 and Vial in slot 1. Its
                /// layout is the same as flush-replenishment, and the dispatcher, not the content,
                /// decides which class is created.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType Read27_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id40_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionEmptyVialType();
                    // Two slots: ObjectID and Vial.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount4 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id43_Vial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Vial = this.Read6_VialType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Vial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Vial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a refill-vial instruction: ObjectID in slot 0, Level in slot 1 and Vial in
                /// slot 2. Level and Vial may appear in either order.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType Read28_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id39_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount5 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id46_Level) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Level = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id43_Vial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Vial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Level, :Vial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Level, :Vial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a fill-vial instruction with the same three slots as refill: ObjectID,
                /// Level and Vial.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType Read29_ProgramInstructionFillVialType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id38_ProgramInstructionFillVialType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionFillVialType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount6 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id46_Level) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // A second Level in the same element is reported as unknown,
                                // because slot 1 is already set.
                                o.Level = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id43_Vial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Vial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Level, :Vial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Level, :Vial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a wash-electrode instruction: ObjectID in slot 0, InletVial in slot 1 and
                /// OutletVial in slot 2. Either vial may be missing and keeps its constructor
                /// default.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType Read30_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id37_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionWashElectrodeType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount7 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":InletVial, :OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":InletVial, :OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a wait instruction: ObjectID and a Duration double. For example, 30 gives
                /// 30.0, and a Duration given as PT30S would throw, since only numeric text is
                /// parsed.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType Read31_ProgramInstructionWaitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id36_ProgramInstructionWaitType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionWaitType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount8 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id47_Duration) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Duration");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Duration");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a load-outlet instruction: ObjectID and one OutletVial. An InletVial child
                /// is not expected here and goes to UnknownNode.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType Read32_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id35_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadOutletType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount9 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a load-inlet instruction: ObjectID and one InletVial. An OutletVial child
                /// is reported as unknown.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType Read33_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id34_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionLoadInletType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount10 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":InletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":InletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a high-flush instruction into ten slots: ObjectID 0, Duration 1, Voltage
                /// 2, Current 3, Power 4, Pressure 5, InletVial 6, OutletVial 7,
                /// ExternalPressureMode 8 and HighPressureValueMode 9. Voltage, Current and Power
                /// are read as plain doubles, not wrapper objects.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType Read35_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id33_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionHighFlushType();
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount11 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id47_Duration) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id20_Voltage) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Voltage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id21_Current) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Current = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((Reader.LocalName == id19_Power) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Power = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((Reader.LocalName == id14_Pressure) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // PressureSpecified is set only when a Pressure element appears,
                                // which matches the writer, where the flag gates the element.
                                o.PressureSpecified = true;
                                o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] 
                                        && ((Reader.LocalName == id48_ExternalPressureMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Both modes are parsed by exact, case-sensitive name matching. An
                                // unexpected value such as applytoboth stops the read with an
                                // unknown-constant exception.
                                o.ExternalPressureMode = this.Read19_ExternalPressureModeEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] 
                                        && ((Reader.LocalName == id49_HighPressureValueMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Read34_Item accepts only RawPressure and SetValue.
                                o.HighPressureValueMode = this.Read34_Item(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Duration, :Voltage, :Current, :Power, :Pressure, :InletVial, :OutletVial, :ExternalPressureMode, :HighPressureValueMode");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Duration, :Voltage, :Current, :Power, :Pressure, :InletVial, :OutletVial, :ExternalPressureMode, :HighPressureValueMode");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write34_Item. It returns the member for each of the two names and
                /// throws an unknown-constant exception for any other text, including an empty
                /// element or text with extra whitespace.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum Read34_Item(string s) {
                    switch (s) {
                        case "RawPressure":
                            return Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum.RawPressure;
                        case "SetValue":
                            return Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum.SetValue;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.CEMethod_HighPressureValueModeEnum));
                }
                
                /// <summary>
                /// Inverse of Write19. It is shared by the high-flush reader and
                /// Read20_PressureType, and accepts ApplyToInlet, ApplyToOutlet and ApplyToBoth
                /// exactly.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum Read19_ExternalPressureModeEnum(string s) {
                    switch (s) {
                        case "ApplyToInlet":
                            return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToInlet;
                        case "ApplyToOutlet":
                            return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToOutlet;
                        case "ApplyToBoth":
                            return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToBoth;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum));
                }
                
                /// <summary>
                /// Reads a flush instruction: ObjectID 0, Duration 1, InletVial 2 and OutletVial 3.
                /// Electrical values are not expected here and go to UnknownNode if present.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType Read36_ProgramInstructionFlushType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id32_ProgramInstructionFlushType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionFlushType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount12 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id47_Duration) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Duration, :InletVial, :OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Duration, :InletVial, :OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an apply-pressure instruction: ObjectID 0, Duration 1, Pressure 2,
                /// InletVial 3 and OutletVial 4. Pressure is a plain double here and has no
                /// Specified flag.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType Read37_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id31_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyPressureType();
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount13 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id47_Duration) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id14_Pressure) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Duration, :Pressure, :InletVial, :OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Duration, :Pressure, :InletVial, :OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an apply-voltage instruction in seven slots: ObjectID, Duration, Voltage,
                /// Current, Power, InletVial and OutletVial. A missing value keeps its constructor
                /// default and no flag marks it as missing.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType Read38_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id30_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType o = new Agilent.LCDrivers.CE.Serializer.ProgramInstructionApplyVoltageType();
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[0] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount14 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id47_Duration) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id20_Voltage) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Voltage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id21_Current) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Current = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] 
                                        && ((Reader.LocalName == id19_Power) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Power = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[6] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Duration, :Voltage, :Current, :Power, :InletVial, :OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Duration, :Voltage, :Current, :Power, :InletVial, :OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a current lower-limit alarm: the mode in slot 0 and the optional value in
                /// slot 1. CurrentLowerLimitValueSpecified becomes true only when the value element
                /// appears, whatever the mode says.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType Read10_CurrentLowerLimitAlarmType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id50_CurrentLowerLimitAlarmType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType o = new Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount15 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id51_CurrentLowerLimitAlarmMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Read9 accepts Off and LimitSet only.
                                o.CurrentLowerLimitAlarmMode = this.Read9_CurrentLowerLimitAlarmModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id52_CurrentLowerLimitValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CurrentLowerLimitValueSpecified = true;
                                o.CurrentLowerLimitValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":CurrentLowerLimitAlarmMode, :CurrentLowerLimitValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":CurrentLowerLimitAlarmMode, :CurrentLowerLimitValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write9. Off and LimitSet map back to their members, and other text
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum Read9_CurrentLowerLimitAlarmModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.Off;
                        case "LimitSet":
                            return Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum.LimitSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.CurrentLowerLimitAlarmModeEnum));
                }
                
                /// <summary>
                /// Reads the Current wrapper. A single CurrentValue double is expected, and
                /// anything else inside is reported as unknown.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CurrentType Read12_CurrentType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id53_CurrentType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.CurrentType o = new Agilent.LCDrivers.CE.Serializer.CurrentType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount16 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id54_CurrentValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CurrentValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":CurrentValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":CurrentValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the Voltage wrapper with its single VoltageValue double.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.VoltageType Read14_VoltageType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id55_VoltageType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.VoltageType o = new Agilent.LCDrivers.CE.Serializer.VoltageType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount17 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id56_VoltageValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.VoltageValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":VoltageValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":VoltageValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the Power wrapper with its single PowerValue double.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.PowerType Read16_PowerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id57_PowerType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.PowerType o = new Agilent.LCDrivers.CE.Serializer.PowerType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount18 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id58_PowerValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PowerValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PowerValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PowerValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write47. It maps Serial and Parallel back and throws for other text.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum Read47_ReplenishExecutionModeEnum(string s) {
                    switch (s) {
                        case "Serial":
                            return Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum.Serial;
                        case "Parallel":
                            return Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum.Parallel;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.ReplenishExecutionModeEnum));
                }
                
                /// <summary>
                /// Reads PressureType in four slots: PressureMode 0, PressureValue 1,
                /// PressureValueExternal 2 and ExternalPressureMode 3. Each of the last three sets
                /// its own Specified flag when present, so an element holding only PressureMode
                /// returns with all three flags false.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.PressureType Read20_PressureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id59_PressureType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.PressureType o = new Agilent.LCDrivers.CE.Serializer.PressureType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount19 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id60_PressureMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PressureMode = this.Read18_PressureModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id61_PressureValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The flag is set before the value is parsed. Either both are
                                // assigned, or the read stops with an exception.
                                o.PressureValueSpecified = true;
                                o.PressureValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id62_PressureValueExternal) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PressureValueExternalSpecified = true;
                                o.PressureValueExternal = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id48_ExternalPressureMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ExternalPressureModeSpecified = true;
                                o.ExternalPressureMode = this.Read19_ExternalPressureModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PressureMode, :PressureValue, :PressureValueExternal, :ExternalPressureMode");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PressureMode, :PressureValue, :PressureValueExternal, :ExternalPressureMode");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write18. It accepts exactly the five mode names, and any other text
                /// throws an unknown-constant exception.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.PressureModeEnum Read18_PressureModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Off;
                        case "PressureSet":
                            return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSet;
                        case "Flush":
                            return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Flush;
                        case "PressureSetExternal":
                            return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSetExternal;
                        case "PressureExternalRaw":
                            return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureExternalRaw;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.PressureModeEnum));
                }
                
                /// <summary>
                /// Reads the cassette temperature: the mode in slot 0 and the optional
                /// TemperatureValue in slot 1, which also sets TemperatureValueSpecified.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType Read23_CassetteTemperatureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id63_CassetteTemperatureType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType o = new Agilent.LCDrivers.CE.Serializer.CassetteTemperatureType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount20 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id64_CassetteTemperatureMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CassetteTemperatureMode = this.Read22_CassetteTemperatureModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id65_TemperatureValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.TemperatureValueSpecified = true;
                                o.TemperatureValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":CassetteTemperatureMode, :TemperatureValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":CassetteTemperatureMode, :TemperatureValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write22. It maps NotControlled and TemperatureSet back and throws for
                /// other text.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum Read22_CassetteTemperatureModeEnum(string s) {
                    switch (s) {
                        case "NotControlled":
                            return Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.NotControlled;
                        case "TemperatureSet":
                            return Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum.TemperatureSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.CE.Serializer.CassetteTemperatureModeEnum));
                }
                
                /// <summary>
                /// Reads the four external contact states into slots 0 to 3. A contact element that
                /// is missing keeps its constructor value, so a document listing only Contact2
                /// changes only Contact2.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read45_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount21 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id66_Contact1) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact1 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id67_Contact2) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact2 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id68_Contact3) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact3 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id69_Contact4) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact4 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4. It maps ExtCont_Open, ExtCont_Closed and ExtCont_NotSet, and
                /// is shared with ChangeExternalContacts.ContactState.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                }
                
                /// <summary>
                /// Reads PostTimeParams: the mode in slot 0, and the value in slot 1 with
                /// PostTimeValueSpecified set when it is present.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read44_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id70_PostTimeParams) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount22 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id71_PostTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostTimeMode = this.Read43_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id72_PostTimeValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write43. It accepts PostTime_Off and PostTime_Set exactly.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read43_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                }
                
                /// <summary>
                /// Reads StopTimeParams: the mode in slot 0, and the value in slot 1 with
                /// StopTimeValueSpecified set when it is present.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read42_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id73_StopTimeParams) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount23 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id74_StopTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.StopTimeMode = this.Read41_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] 
                                        && ((Reader.LocalName == id75_StopTimeValue) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write41. It accepts StopTime_NoLimit and StopTime_Set exactly.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read41_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                }
                
                /// <summary>
                /// Builds the timetable and appends one entry per TimetableEntry child, in document
                /// order and without sorting by Time. As with programs, the list is created up
                /// front and there is no limit on the number of entries.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read39_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // A TimetableEntry list already created by the constructor is reused.
                    // Otherwise a new empty list is attached before any entry is read.
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_0 = ((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)(o.TimetableEntry));
                    while (Reader.MoveToNextAttribute()) {
                        if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)));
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
                    int readerCount24 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((Reader.LocalName == id76_TimetableEntry) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a_0 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each entry needs an xsi:type naming one of the nine change
                                    // types, or the polymorphic reader throws.
                                    a_0.Add(this.Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                // Elements other than TimetableEntry are reported and skipped, and
                                // entries read so far are kept.
                                this.UnknownNode(((object)(o)), ":TimetableEntry");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Picks the timetable entry reader from the xsi:type name, choosing among nine
                /// concrete types that pair with the writer's dispatch. Without xsi:type, or with
                /// TimeTableEntryBaseType itself, the abstract-type exception follows. An
                /// unrecognized name raises an unknown-type exception.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((xsiType.Name != id77_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            if (((xsiType.Name == id78_ChangeCassetteTemperatureType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // Example: xsi:type ChangeCassetteTemperatureType leads to Read24,
                                // which reads Time and a nested CassetteTemperature.
                                return this.Read24_ChangeCassetteTemperatureType(isNullable, false);
                            }
                            if (((xsiType.Name == id79_ChangePressureType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read21_ChangePressureType(isNullable, false);
                            }
                            if (((xsiType.Name == id80_ChangePowerType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read17_ChangePowerType(isNullable, false);
                            }
                            if (((xsiType.Name == id81_ChangeVoltageType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read15_ChangeVoltageType(isNullable, false);
                            }
                            if (((xsiType.Name == id82_ChangeCurrentType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read13_ChangeCurrentType(isNullable, false);
                            }
                            if (((xsiType.Name == id83_Item) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // The alarm change entry is matched through id83_Item, which holds
                                // ChangeCurrentLowerLimitAlarmType.
                                return this.Read11_Item(isNullable, false);
                            }
                            if (((xsiType.Name == id84_ChangeInletVialType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read8_ChangeInletVialType(isNullable, false);
                            }
                            if (((xsiType.Name == id85_ChangeOutletVialType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read7_ChangeOutletVialType(isNullable, false);
                            }
                            if (((xsiType.Name == id86_ChangeExternalContacts) 
                                        && (xsiType.Namespace == id2_Item))) {
                                // ChangeExternalContacts is the only entry type outside the CE
                                // serializer namespace. It is still matched in the same id2_Item
                                // namespace.
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            // Any other name throws. A timetable therefore cannot hold entry types
                            // this reader does not know.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // Every timetable entry must name a concrete type through xsi:type.
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                /// <summary>
                /// Reads an external-contact change into four slots: Time 0, ObjectID 1, Contact 2
                /// and ContactState 3. ObjectID and Time are stored through the
                /// TimeTableEntryBaseType cast, mirroring the writer.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id86_ChangeExternalContacts) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount25 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id88_Contact) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // Contact takes one of ExtContact_A to ExtContact_D, and
                                // ContactState uses the same three state names as ExtContacts.
                                o.Contact = this.Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] 
                                        && ((Reader.LocalName == id89_ContactState) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ContactState = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write3. It maps the four contact names exactly and throws for other
                /// text, such as ExtContact_E.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case "ExtContact_A":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case "ExtContact_B":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case "ExtContact_C":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case "ExtContact_D":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                }
                
                /// <summary>
                /// Reads an outlet-vial change. Slot 0 holds Time, slot 1 ObjectID and slot 2
                /// OutletVial; the attribute takes slot 1 even though it is read first. A missing
                /// Time keeps the constructor value, so the entry's position in the run depends on
                /// that default.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType Read7_ChangeOutletVialType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id85_ChangeOutletVialType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType o = new Agilent.LCDrivers.CE.Serializer.ChangeOutletVialType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount26 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id16_OutletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.OutletVial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :OutletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :OutletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations26, ref readerCount26);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an inlet-vial change with the same slot layout as the outlet change: Time
                /// 0, ObjectID 1 and InletVial 2.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeInletVialType Read8_ChangeInletVialType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id84_ChangeInletVialType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeInletVialType o = new Agilent.LCDrivers.CE.Serializer.ChangeInletVialType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount27 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id15_InletVial) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.InletVial = this.Read6_VialType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :InletVial");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :InletVial");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an alarm change: Time 0, ObjectID 1 and the nested alarm 2. The nested
                /// reader restores CurrentLowerLimitValueSpecified on its own.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType Read11_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id83_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType o = new Agilent.LCDrivers.CE.Serializer.ChangeCurrentLowerLimitAlarmType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations28 = 0;
                    int readerCount28 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id22_CurrentLowerLimitAlarm) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CurrentLowerLimitAlarm = this.Read10_CurrentLowerLimitAlarmType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :CurrentLowerLimitAlarm");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :CurrentLowerLimitAlarm");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a current change: Time 0, ObjectID 1 and the Current wrapper 2.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeCurrentType Read13_ChangeCurrentType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id82_ChangeCurrentType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeCurrentType o = new Agilent.LCDrivers.CE.Serializer.ChangeCurrentType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount29 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id21_Current) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Current = this.Read12_CurrentType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Current");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Current");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a voltage change: Time 0, ObjectID 1 and the Voltage wrapper 2.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeVoltageType Read15_ChangeVoltageType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id81_ChangeVoltageType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeVoltageType o = new Agilent.LCDrivers.CE.Serializer.ChangeVoltageType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations30 = 0;
                    int readerCount30 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id20_Voltage) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Voltage = this.Read14_VoltageType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Voltage");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Voltage");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a power change: Time 0, ObjectID 1 and the Power wrapper 2.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangePowerType Read17_ChangePowerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id80_ChangePowerType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangePowerType o = new Agilent.LCDrivers.CE.Serializer.ChangePowerType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations31 = 0;
                    int readerCount31 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id19_Power) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Power = this.Read16_PowerType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Power");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Power");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations31, ref readerCount31);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a pressure change: Time 0, ObjectID 1 and a full PressureType 2, with its
                /// Specified flags restored by Read20_PressureType.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangePressureType Read21_ChangePressureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id79_ChangePressureType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangePressureType o = new Agilent.LCDrivers.CE.Serializer.ChangePressureType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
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
                    int readerCount32 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id14_Pressure) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Pressure = this.Read20_PressureType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Pressure");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Pressure");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a cassette temperature change: Time 0, ObjectID 1 and the nested
                /// CassetteTemperature 2.
                /// </summary>
                private Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType Read24_ChangeCassetteTemperatureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id78_ChangeCassetteTemperatureType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType o = new Agilent.LCDrivers.CE.Serializer.ChangeCassetteTemperatureType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((Reader.LocalName == id42_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (((Reader.Name != "xmlns") 
                                    && (Reader.Name.StartsWith("xmlns:", System.StringComparison.Ordinal) != true))) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations33 = 0;
                    int readerCount33 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((Reader.LocalName == id87_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[2] 
                                        && ((Reader.LocalName == id13_CassetteTemperature) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.CassetteTemperature = this.Read23_CassetteTemperatureType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :CassetteTemperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :CassetteTemperature");
                        }
                        Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No type callbacks are registered. Every type is read by the direct method calls
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name this reader compares against to the
                /// reader's name table, and stores the returned string in the matching idNN field.
                /// The base class calls this during reader setup, before any Read method runs. The
                /// number in a field name is only a label and does not follow the order used here.
                /// </summary>
                protected override void InitIDs() {
                    this.id56_VoltageValue = Reader.NameTable.Add("VoltageValue");
                    this.id55_VoltageType = Reader.NameTable.Add("VoltageType");
                    this.id35_Item = Reader.NameTable.Add("ProgramInstructionLoadOutletType");
                    this.id39_Item = Reader.NameTable.Add("ProgramInstructionRefillVialType");
                    this.id8_StopTime = Reader.NameTable.Add("StopTime");
                    this.id17_ReplenishExecutionMode = Reader.NameTable.Add("ReplenishExecutionMode");
                    this.id14_Pressure = Reader.NameTable.Add("Pressure");
                    this.id49_HighPressureValueMode = Reader.NameTable.Add("HighPressureValueMode");
                    this.id46_Level = Reader.NameTable.Add("Level");
                    this.id11_ExtContacts = Reader.NameTable.Add("ExtContacts");
                    this.id37_Item = Reader.NameTable.Add("ProgramInstructionWashElectrodeType");
                    this.id80_ChangePowerType = Reader.NameTable.Add("ChangePowerType");
                    this.id79_ChangePressureType = Reader.NameTable.Add("ChangePressureType");
                    this.id54_CurrentValue = Reader.NameTable.Add("CurrentValue");
                    this.id83_Item = Reader.NameTable.Add("ChangeCurrentLowerLimitAlarmType");
                    this.id31_Item = Reader.NameTable.Add("ProgramInstructionApplyPressureType");
                    this.id76_TimetableEntry = Reader.NameTable.Add("TimetableEntry");
                    this.id81_ChangeVoltageType = Reader.NameTable.Add("ChangeVoltageType");
                    this.id45_Vialnumber = Reader.NameTable.Add("Vialnumber");
                    this.id41_Item = Reader.NameTable.Add("ProgramInstructionFlushReplenishmentType");
                    this.id61_PressureValue = Reader.NameTable.Add("PressureValue");
                    this.id5_ModuleOptions = Reader.NameTable.Add("ModuleOptions");
                    this.id52_CurrentLowerLimitValue = Reader.NameTable.Add("CurrentLowerLimitValue");
                    this.id73_StopTimeParams = Reader.NameTable.Add("StopTimeParams");
                    this.id9_PostTime = Reader.NameTable.Add("PostTime");
                    this.id3_ModuleType = Reader.NameTable.Add("ModuleType");
                    this.id4_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    this.id75_StopTimeValue = Reader.NameTable.Add("StopTimeValue");
                    this.id43_Vial = Reader.NameTable.Add("Vial");
                    this.id6_ConfigurationXml = Reader.NameTable.Add("ConfigurationXml");
                    this.id74_StopTimeMode = Reader.NameTable.Add("StopTimeMode");
                    this.id21_Current = Reader.NameTable.Add("Current");
                    // This is the namespace value used in every comparison above, so it has to be
                    // set for any match to succeed.
                    this.id2_Item = Reader.NameTable.Add("");
                    this.id13_CassetteTemperature = Reader.NameTable.Add("CassetteTemperature");
                    this.id27_ProgramType = Reader.NameTable.Add("ProgramType");
                    this.id47_Duration = Reader.NameTable.Add("Duration");
                    this.id57_PowerType = Reader.NameTable.Add("PowerType");
                    this.id28_ProgramInstructions = Reader.NameTable.Add("ProgramInstructions");
                    this.id69_Contact4 = Reader.NameTable.Add("Contact4");
                    this.id7_Timetable = Reader.NameTable.Add("Timetable");
                    this.id26_PostconditioningProgram = Reader.NameTable.Add("PostconditioningProgram");
                    this.id29_ProgramInstructionBaseType = Reader.NameTable.Add("ProgramInstructionBaseType");
                    this.id59_PressureType = Reader.NameTable.Add("PressureType");
                    this.id67_Contact2 = Reader.NameTable.Add("Contact2");
                    this.id38_ProgramInstructionFillVialType = Reader.NameTable.Add("ProgramInstructionFillVialType");
                    this.id51_CurrentLowerLimitAlarmMode = Reader.NameTable.Add("CurrentLowerLimitAlarmMode");
                    this.id50_CurrentLowerLimitAlarmType = Reader.NameTable.Add("CurrentLowerLimitAlarmType");
                    this.id32_ProgramInstructionFlushType = Reader.NameTable.Add("ProgramInstructionFlushType");
                    this.id18_UseElectric = Reader.NameTable.Add("UseElectric");
                    this.id22_CurrentLowerLimitAlarm = Reader.NameTable.Add("CurrentLowerLimitAlarm");
                    this.id65_TemperatureValue = Reader.NameTable.Add("TemperatureValue");
                    this.id53_CurrentType = Reader.NameTable.Add("CurrentType");
                    this.id84_ChangeInletVialType = Reader.NameTable.Add("ChangeInletVialType");
                    this.id85_ChangeOutletVialType = Reader.NameTable.Add("ChangeOutletVialType");
                    this.id30_Item = Reader.NameTable.Add("ProgramInstructionApplyVoltageType");
                    this.id48_ExternalPressureMode = Reader.NameTable.Add("ExternalPressureMode");
                    this.id1_CEMethod = Reader.NameTable.Add("CEMethod");
                    this.id60_PressureMode = Reader.NameTable.Add("PressureMode");
                    this.id23_ReplenishProgram = Reader.NameTable.Add("ReplenishProgram");
                    this.id12_LiftOffset = Reader.NameTable.Add("LiftOffset");
                    this.id34_Item = Reader.NameTable.Add("ProgramInstructionLoadInletType");
                    this.id66_Contact1 = Reader.NameTable.Add("Contact1");
                    this.id82_ChangeCurrentType = Reader.NameTable.Add("ChangeCurrentType");
                    this.id89_ContactState = Reader.NameTable.Add("ContactState");
                    this.id15_InletVial = Reader.NameTable.Add("InletVial");
                    this.id33_Item = Reader.NameTable.Add("ProgramInstructionHighFlushType");
                    this.id40_Item = Reader.NameTable.Add("ProgramInstructionEmptyVialType");
                    this.id58_PowerValue = Reader.NameTable.Add("PowerValue");
                    this.id64_CassetteTemperatureMode = Reader.NameTable.Add("CassetteTemperatureMode");
                    this.id86_ChangeExternalContacts = Reader.NameTable.Add("ChangeExternalContacts");
                    this.id16_OutletVial = Reader.NameTable.Add("OutletVial");
                    this.id63_CassetteTemperatureType = Reader.NameTable.Add("CassetteTemperatureType");
                    this.id77_TimeTableEntryBaseType = Reader.NameTable.Add("TimeTableEntryBaseType");
                    this.id36_ProgramInstructionWaitType = Reader.NameTable.Add("ProgramInstructionWaitType");
                    this.id87_Time = Reader.NameTable.Add("Time");
                    this.id42_ObjectID = Reader.NameTable.Add("ObjectID");
                    this.id78_ChangeCassetteTemperatureType = Reader.NameTable.Add("ChangeCassetteTemperatureType");
                    this.id25_InjectionProgram = Reader.NameTable.Add("InjectionProgram");
                    this.id72_PostTimeValue = Reader.NameTable.Add("PostTimeValue");
                    this.id20_Voltage = Reader.NameTable.Add("Voltage");
                    this.id62_PressureValueExternal = Reader.NameTable.Add("PressureValueExternal");
                    this.id70_PostTimeParams = Reader.NameTable.Add("PostTimeParams");
                    this.id71_PostTimeMode = Reader.NameTable.Add("PostTimeMode");
                    this.id88_Contact = Reader.NameTable.Add("Contact");
                    this.id68_Contact3 = Reader.NameTable.Add("Contact3");
                    this.id19_Power = Reader.NameTable.Add("Power");
                    this.id10_Main = Reader.NameTable.Add("Main");
                    this.id24_PreconditioningProgram = Reader.NameTable.Add("PreconditioningProgram");
                    this.id44_VialType = Reader.NameTable.Add("VialType");
                }
            }
            
            /// <summary>
            /// Abstract base that ties the serializer to this file's reader and writer. The
            /// framework calls CreateReader and CreateWriter and passes the results into
            /// Deserialize and Serialize, which is what lets CEMethodSerializer cast them to the
            /// concrete types. Each call returns a new instance.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderCEMethod();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterCEMethod();
                }
            }
            
            /// <summary>
            /// Serializer for CEMethod roots only. Other root types are neither accepted by
            /// CanDeserialize nor written correctly.
            /// </summary>
            public sealed class CEMethodSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first moves past whitespace, comments and the XML declaration,
                /// then tests for a CEMethod start tag with the same name and namespace that
                /// Write50 writes and Read50 requires. The reader may move, but no element is
                /// consumed.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("CEMethod", "");
                }
                
                /// <summary>
                /// The cast succeeds because the base class passes in the writer that CreateWriter
                /// returned. A writer of another type would throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterCEMethod)(writer)).Write50_CEMethod(objectToSerialize);
                }
                
                /// <summary>
                /// Returns whatever Read50_CEMethod produces: a CEMethod, or null when the reader
                /// is not on an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderCEMethod)(reader)).Read50_CEMethod();
                }
            }
            
            /// <summary>
            /// Hook through which the framework can find this serializer by type. The three tables
            /// share one key string for CEMethod and map it to the read method name, the write
            /// method name and a serializer instance. CanSerialize and GetSerializer answer the
            /// same question by direct type comparison.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each table starts null, is built on first access to its property and is then
                /// reused.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access, so no reader state is shared between
                /// calls.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderCEMethod();
                    }
                }
                
                /// <summary>
                /// Returns a new writer on every access, matching the Reader property.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterCEMethod();
                    }
                }
                
                /// <summary>
                /// The table is filled in a local first and stored only if the field is still null,
                /// so the field never refers to a half-filled table. The key names the CEMethod
                /// type and the value is the reader's entry method, Read50_CEMethod.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.CE.Serializer.CEMethod:::False:"] = "Read50_CEMethod";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Built the same way as ReadMethods, mapping the same key to the writer's entry
                /// method, Write50_CEMethod.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.CE.Serializer.CEMethod:::False:"] = "Write50_CEMethod";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a CEMethodSerializer instance that is created once and kept
                /// for the life of this contract.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // This table uses Add, which throws on a duplicate key. With one fixed
                            // key in a fresh table, no duplicate can occur.
                            _tmp.Add("Agilent.LCDrivers.CE.Serializer.CEMethod:::False:", new CEMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Uses type equality, so a subclass of CEMethod is reported as not serializable
                /// here.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.CE.Serializer.CEMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new CEMethodSerializer for the CEMethod type, and null for any other
                /// type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.CE.Serializer.CEMethod))) {
                        return new CEMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
