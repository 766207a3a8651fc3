/*
 * Turns XML elements into sampler command and response objects, with one private reader method per
 * type. Every reader follows the same steps: it checks xsi:type and xsi:nil when asked, creates
 * the object, reports stray attributes, then walks the child elements. Each known property is
 * filled at most once, and everything else goes to UnknownNode. Read3_ResponseBaseType also acts
 * as a dispatcher: when xsi:type names one of six derived response types, it hands the element to
 * that type's reader with type checking turned off. Read14_Item converts its State text through
 * Read13_LCSetErrorMethodEnum. All name tests compare strings by reference against the class's id
 * fields, so they only match if those ids and the reader's names come from the same name table.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    public static partial class SamplerCommandSerializer {
        private static partial class Content {
            
            public partial class XmlSerializationReaderCommandBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Reads one element as SamplerResponse_ReturnFlexcubeAutoCleanSettingsType, which
                /// has an integer RequestID and FlexcubeAutoCleanSettings text. isNullable lets an
                /// xsi:nil element come back as null. checkType makes the method verify any
                /// xsi:type attribute against this type's name. Read3_ResponseBaseType calls it
                /// with checkType false because it has already matched the type itself.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType Read46_Item(bool isNullable, bool checkType) {
                    // The xsi:type attribute is only looked up when the caller asked for type
                    // checking. Otherwise xsiType stays null and the whole check below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull reports whether the element is marked xsi:nil="true", and in
                        // that case consumes it. The result is held until the type check has run,
                        // so a nil element with a foreign xsi:type still throws instead of
                        // returning null.
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        // An element with no xsi:type attribute is accepted and read as this
                        // declared type.
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            // Both the local name and the namespace must match the cached id
                            // strings, so a type with the right name in another namespace is still
                            // rejected.
                            if ((((object)(xsiType.Name) != (object)(this.id30_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    // Returning here leaves the reader after the nil element, which ReadNull has
                    // already consumed.
                    if (isNull) {
                        return null;
                    }
                    // The object is created before any content is read, so a property whose
                    // element never appears keeps whatever default the type's constructor gives
                    // it.
                    Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType o = new Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType();
                    // There is one flag per known child: index 0 for RequestID and index 1 for
                    // FlexcubeAutoCleanSettings. Once a flag is set, a repeated element of that
                    // name no longer matches and falls through to UnknownNode, so the first
                    // occurrence wins.
                    bool[] paramsRead = new bool[2];
                    // No attribute maps onto a property here. Namespace declarations are passed
                    // over silently, and every other attribute is reported through UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Moves the reader from the last attribute back to the element node, which
                    // IsEmptyElement and ReadStartElement below need.
                    this.Reader.MoveToElement();
                    // A self-closing element such as <x/> has no children. Skip moves past it and
                    // the object is returned with no property set.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace, comments and
                    // processing instructions, so the loop begins at the first child element or at
                    // the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These two counters are handed to CheckReaderCount on every pass, so the base
                    // class can notice a loop that keeps running without the reader moving
                    // forward.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // The loop ends at this element's end tag, or at None if the input runs out
                    // early. Children are accepted in any order.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_RequestID))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // ReadElementString reads the child's text and moves past it.
                                // XmlConvert.ToInt32 turns "42" into 42, and throws on text that
                                // is not an integer or lies outside the Int32 range, which aborts
                                // the whole read.
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id54_FlexcubeAutoCleanSettings))) 
                                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                    // The settings are kept as the raw element text, with no
                                    // further parsing at this level.
                                    o.FlexcubeAutoCleanSettings = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // An unexpected element name, or a second copy of one already
                                    // read, goes to UnknownNode along with the list of names that
                                    // were expected here.
                                    this.UnknownNode(((object)(o)), ":RequestID, :FlexcubeAutoCleanSettings");
                                }
                            }
                        }
                        else {
                            // Non-element content directly inside the element, such as loose text,
                            // is reported the same way.
                            this.UnknownNode(((object)(o)), ":RequestID, :FlexcubeAutoCleanSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag, so the caller's reader sits just after the
                    // element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the base response type, which carries only RequestID, and also serves as
                /// the entry point for its derived response types. When xsi:type names a derived
                /// type, the matching method reads the element, and its result is returned in place
                /// of a plain ResponseBaseType.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType Read3_ResponseBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // The nil check runs before dispatch, and the same isNullable value is
                        // also forwarded to whichever derived reader is chosen.
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        // Without an xsi:type attribute, the element is read as a plain
                        // ResponseBaseType.
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            // This outer test fails only for an exact ResponseBaseType match.
                            // Every other xsi:type is tried against the derived names in the order
                            // below.
                            if ((((object)(xsiType.Name) != (object)(this.id29_ResponseBaseType)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                if ((((object)(xsiType.Name) == (object)(this.id30_Item)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    // checkType is passed as false because the type has just been
                                    // matched here, so the callee does not read and compare
                                    // xsi:type a second time.
                                    return this.Read46_Item(isNullable, false);
                                }
                                if ((((object)(xsiType.Name) == (object)(this.id31_Item)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    return this.Read45_Item(isNullable, false);
                                }
                                if ((((object)(xsiType.Name) == (object)(this.id32_Item)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    // Each derived branch compares the same namespace id as the
                                    // base type. A derived name in a different namespace therefore
                                    // skips every branch and reaches the exception below.
                                    return this.Read18_Item(isNullable, false);
                                }
                                if ((((object)(xsiType.Name) == (object)(this.id33_Item)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    return this.Read17_Item(isNullable, false);
                                }
                                if ((((object)(xsiType.Name) == (object)(this.id34_Item)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    return this.Read16_Item(isNullable, false);
                                }
                                if ((((object)(xsiType.Name) == (object)(this.id35_CommonResponse_DownloadResult)) 
                                            && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                    return this.Read15_CommonResponse_DownloadResult(isNullable, false);
                                }
                                // An xsi:type that matches neither this type nor any of the six
                                // derived names above ends the read with an exception built from
                                // the offending qualified name.
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // Reached only when xsi:type was absent, named ResponseBaseType exactly, or
                    // was not checked because checkType was false.
                    Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o = new Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType();
                    // A single flag guards RequestID, so a second RequestID element is not read
                    // again but sent to UnknownNode.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_RequestID))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // "<RequestID>7</RequestID>" sets RequestID to 7. An empty
                                // <RequestID/> gives an empty string, which ToInt32 rejects with
                                // an exception.
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                // Any other child name, including a FlexcubeAutoCleanSettings
                                // element, is unknown at this base level and is skipped with only
                                // ":RequestID" offered as the expected name.
                                this.UnknownNode(((object)(o)), ":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_DiagnosticLampIntensity, a command with no mapped child
                /// elements. Only the type and nil checks and the empty-element shortcut shape its
                /// result.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity Read5_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id28_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                // With checkType true, the only accepted xsi:type is the one held
                                // in id28_Item within the id2_Item namespace.
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // No paramsRead array is allocated because there is no property to fill.
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Every child element is reported to UnknownNode with an empty
                            // expected-name list, and the loop carries on until the end tag.
                            this.UnknownNode(((object)(o)), "");
                        }
                        else {
                            // Text or other non-element content is treated the same way as an
                            // unexpected element.
                            this.UnknownNode(((object)(o)), "");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_DiagnosticHolmiumTest in the same field-less pattern,
                /// accepting the type name held in id27_Item when type checking is on.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest Read6_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id27_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                // A mismatched xsi:type throws even when the element is also nil,
                                // because this check runs before the isNull return.
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // For <x/>, Skip moves past the element. For <x></x>, the loop below runs zero
                    // times and ReadEndElement consumes the end tag. Both forms yield the same
                    // empty object.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), "");
                        }
                        else {
                            this.UnknownNode(((object)(o)), "");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_ShutdownSystem, whose element carries nothing beyond its
                /// type. Any content inside it is reported as unknown and then passed over.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem Read7_CommonCommand_ShutdownSystem(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id26_CommonCommand_ShutdownSystem)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                // Only the name in id26_CommonCommand_ShutdownSystem, in the
                                // id2_Item namespace, is accepted. Any other xsi:type throws
                                // before the object is created.
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    // The returned object depends only on the element being present: nothing
                    // inside the element alters it.
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), "");
                        }
                        else {
                            this.UnknownNode(((object)(o)), "");
                        }
                        this.Reader.MoveToContent();
                        // The iteration counter and reader snapshot belong to this method alone,
                        // so a nested reader call cannot disturb them.
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_GetSystemReady in the same field-less pattern, accepting
                /// id25_CommonCommand_GetSystemReady as the only xsi:type name when type checking
                /// is on.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady Read8_CommonCommand_GetSystemReady(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id25_CommonCommand_GetSystemReady)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    // A nil element returns null here, whereas an empty one returns a new object.
                    // Callers can tell the two cases apart.
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Even an element whose name looks meaningful is not mapped, because
                            // this type has no properties to receive it.
                            this.UnknownNode(((object)(o)), "");
                        }
                        else {
                            this.UnknownNode(((object)(o)), "");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_UpdateMethodType, with an integer Cookie and a Method
                /// string. Both are optional and may appear in either order.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType Read9_CommonCommand_UpdateMethodType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id24_CommonCommand_UpdateMethodType)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType();
                    // Index 0 tracks Cookie and index 1 tracks Method.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_Cookie))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Cookie must be integer text. "<Cookie>-3</Cookie>" gives -3,
                                // while "abc" or an empty element makes XmlConvert.ToInt32 throw
                                // and abandons the whole command.
                                o.Cookie = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id49_Method))) 
                                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                    // The Method text is stored as is. An empty <Method/> gives an
                                    // empty string rather than null; a missing Method element
                                    // leaves the property at its default.
                                    o.Method = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // For example, <Cookie>1</Cookie><Cookie>2</Cookie> keeps 1
                                    // and hands the second Cookie to UnknownNode.
                                    this.UnknownNode(((object)(o)), ":Cookie, :Method");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Cookie, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_UpdateDeviceSettingsType, a Cookie integer plus
                /// DeviceSettings kept as text, following the same two-flag scheme as the method
                /// update reader.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType Read10_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id23_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType();
                    // Index 0 tracks Cookie and index 1 tracks DeviceSettings.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_Cookie))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Uses the same ToInt32 conversion as the other Cookie fields, so
                                // a malformed cookie fails the read instead of being skipped.
                                o.Cookie = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id48_DeviceSettings))) 
                                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                    // The settings text is not parsed further here. Markup inside
                                    // DeviceSettings would make ReadElementString throw rather
                                    // than be captured.
                                    o.DeviceSettings = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Cookie, :DeviceSettings");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Cookie, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_SetInstrumentKeyboardlockType, whose only field is the
                /// boolean Lock.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType Read11_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id22_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType();
                    // A single flag suffices because Lock is the only mapped child.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id56_Lock))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                                // surrounding whitespace allowed, and throws on anything else. So
                                // "True" or "yes" fail the read instead of being ignored.
                                o.Lock = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Lock");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Lock");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_IdentifyDeviceType, another command with no mapped fields.
                /// With checkType true, only the type name held in id21_Item is accepted.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType Read12_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id21_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        // The empty-element shortcut is the usual path for such a field-less
                        // command: <x/> returns at once with a new object.
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), "");
                        }
                        else {
                            this.UnknownNode(((object)(o)), "");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_SetErrorMethodType, whose State child is text converted to
                /// LCSetErrorMethodEnum.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType Read14_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id20_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations10 = 0;
                    int readerCount10 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id57_State))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // The text goes through Read13_LCSetErrorMethodEnum.
                                // "<State>Clear</State>" sets State to Clear, while an
                                // unrecognized value throws rather than being skipped like an
                                // unknown element.
                                o.State = this.Read13_LCSetErrorMethodEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":State");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":State");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the element text to an enum member by exact, case-sensitive comparison
                /// against the three member names.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum Read13_LCSetErrorMethodEnum(string s) {
                    switch (s) {
                        case @"Define":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define;
                        case @"Clear":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear;
                        case @"Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set;
                        default:
                            // Any other text, including "clear", an empty string or a value with
                            // surrounding spaces, throws an exception built by
                            // CreateUnknownConstantException, naming the value and the enum type.
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum));
                    }
                }
                
                /// <summary>
                /// Reads SamplerCommand_SwitchParkPosition, a command with the single boolean
                /// MoveToParkPosition.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition Read25_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id19_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition();
                    // A single flag covers MoveToParkPosition, so a repeated element is passed to
                    // UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id58_MoveToParkPosition))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Follows the same ToBoolean rules as Lock: "1" or "true" sets the
                                // property to true. If the element is left out, the constructor
                                // default stays.
                                o.MoveToParkPosition = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":MoveToParkPosition");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":MoveToParkPosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SamplerCommand_UpdatePretreatmentType, pairing a Cookie integer with
                /// Pretreatment text.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType Read26_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((object)(xsiType) == null)) {
                        }
                        else {
                            if ((((object)(xsiType.Name) != (object)(this.id18_Item)) 
                                        || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                                throw this.CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType o = new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType();
                    // Index 0 tracks Cookie and index 1 tracks Pretreatment.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_Cookie))) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Same integer rules as the other Cookie readers:
                                // "<Cookie>12</Cookie>" gives 12, and non-numeric text throws.
                                o.Cookie = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1] 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id47_Pretreatment))) 
                                            && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                    // The Pretreatment text is stored unparsed, and an empty
                                    // element yields an empty string.
                                    o.Pretreatment = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // An unexpected name, or a second Cookie or Pretreatment, is
                                    // reported with the two expected names and skipped.
                                    this.UnknownNode(((object)(o)), ":Cookie, :Pretreatment");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Cookie, :Pretreatment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    // Consumes the closing tag, leaving the reader positioned for whatever element
                    // follows in the caller's document.
                    this.ReadEndElement();
                    return o;
                }
            }
        }
    }
}

#pragma warning restore 1591
