/*
 * Turns a DadMethod XML document back into the object graph by recursive descent. Read30_DadMethod
 * checks the root and calls Read29_DadMethod, which calls one ReadN_ method per nested complex
 * type and one string-to-enum converter per enum. Every complex-type reader repeats one pattern:
 * validate any xsi:type, create the object, consume attributes, return at once for an empty
 * element, then loop over child elements in any order, using a paramsRead flag per member so each
 * member is taken once. Names are matched by reference against the atoms InitIDs stores from the
 * reader's NameTable, so InitIDs must have run before any read.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    public static partial class DadMethodSerializer {
    
    private static partial class Content {
    
    /// <summary>
    /// Apart from what the base class tracks for the current XmlReader, the only state is the set
    /// of name atoms filled in by InitIDs.
    /// </summary>
    public class XmlSerializationReaderDadMethod : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Each idN_ field holds the string instance that InitIDs gets back from
        /// Reader.NameTable.Add for one element, attribute or type name. The readers compare
        /// LocalName and NamespaceURI against these by reference rather than by value. That works
        /// only because the XmlReader returns names atomized in that same table, so a name taken
        /// from another table would never match.
        /// </summary>
        private string id56_PostTimeValue;
        private string id57_StopTimeParams;
        private string id55_PostTimeMode;
        private string id9_PostTime;
        private string id71_ContactState;
        private string id32_DoStartRunBalance;
        private string id61_TimeTableEntryBaseType;
        private string id45_RefWavelength;
        private string id37_SMPGain;
        private string id62_ChangeBalance;
        private string id63_ChangeSignal;
        private string id68_ObjectID;
        private string id59_StopTimeValue;
        private string id33_DoPostRunBalance;
        private string id42_Wavelength;
        private string id43_Bandwidth;
        private string id26_SpectraRangeTo;
        private string id41_ID;
        private string id65_ChangeThreshold;
        private string id8_StopTime;
        private string id11_ExtContacts;
        private string id64_ChangePeakDetectorPeakwidth;
        private string id3_ModuleType;
        private string id52_Contact3;
        private string id39_SignalSpecType;
        private string id53_Contact4;
        private string id67_ChangeExternalContacts;
        private string id22_PrepareAutomation;
        private string id15_Is3DUVEnabled;
        private string id5_ModuleOptions;
        private string id66_ChangeSpectraAcqMode;
        private string id23_SpectraAcquisition;
        private string id51_Contact2;
        private string id54_PostTimeParams;
        private string id48_AnalogZero;
        private string id35_BalanceMode;
        private string id10_Main;
        private string id16_Signals;
        private string id24_SpectraAcqType;
        private string id60_TimetableEntry;
        private string id25_SpectraRangeFrom;
        private string id28_SpectraAcqMode;
        private string id34_PrepareModeType;
        private string id73_PeakdetectorPeakwidth;
        private string id38_Signal;
        private string id74_DoBalance;
        private string id1_DadMethod;
        private string id30_PrepareAutomationType;
        private string id58_StopTimeMode;
        private string id50_Contact1;
        private string id40_UseSignal;
        private string id4_schemaVersion;
        private string id6_ConfigurationXml;
        private string id17_Peakwidth;
        private string id18_Slitwidth;
        private string id7_Timetable;
        private string id20_VISLampRequired;
        private string id47_AnalogOutputType;
        private string id14_AnalogOutput2;
        private string id2_Item;
        private string id72_Threshold;
        private string id70_Contact;
        private string id29_SpectraThreshold;
        private string id19_UVLampRequired;
        private string id69_Time;
        private string id49_AnalogAtt;
        private string id46_RefBandwidth;
        private string id21_PrepareMode;
        private string id12_Delay;
        private string id31_DoPrepRunBalance;
        private string id44_UseReference;
        private string id27_SpectraStep;
        private string id36_Headroom;
        private string id13_AnalogOutput1;
        
        /// <summary>
        /// Entry point used by DadMethodSerializer.Deserialize. It returns object, not DadMethod,
        /// because the base serializer's Deserialize signature is untyped.
        /// </summary>
        public object Read30_DadMethod() {
            object o = null;
            // MoveToContent skips a leading XML declaration, whitespace and comments, so the node
            // tested next is the first real content node.
            this.Reader.MoveToContent();
            if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                // Only a root named DadMethod, in the namespace held by id2_Item, is read. For
                // example, a document whose root is <LcMethod> goes to the else branch below.
                if ((((System.Object)(this.Reader.LocalName) == (System.Object)(this.id1_DadMethod)) && ((System.Object)(this.Reader.NamespaceURI) == (System.Object)(this.id2_Item)))) {
                    o = this.Read29_DadMethod(false, true);
                }
                else {
                    // A root element with any other name or namespace is an error, not something
                    // to skip. The exception aborts deserialization.
                    throw this.CreateUnknownNodeException();
                }
            }
            else {
                // When no element is found at all, for example an empty document or one that only
                // contains text, the node goes to the base class's unknown-node handling and the
                // method returns null.
                this.UnknownNode(null, @":DadMethod");
            }
            return (object)o;
        }
        
        /// <summary>
        /// Reads one DadMethod element, starting with the reader on its start tag and ending after
        /// its end tag. Three attributes and eighteen child elements are recognized. Members whose
        /// elements are absent keep whatever value the DadMethod constructor gives them.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.DadMethod Read29_DadMethod(bool isNullable, bool checkType) {
            // GetXsiType looks for an xsi:type attribute on the current element. It is only
            // consulted when the caller asks for type checking, which Read30_DadMethod does.
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            // Every call in this reader passes isNullable false, so ReadNull is not consulted and
            // isNull stays false.
            if (isNullable) isNull = this.ReadNull();
            
            // When type checking is on, an element that carries an xsi:type this method does not
            // accept stops the read with CreateUnknownTypeException. An element with no xsi:type
            // passes.
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id2_Item)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.DadMethod o;
            o = new Agilent.LCDrivers.Dad.Serializer.DadMethod();
            // There is one flag per recognized member. Slots 2, 3 and 8 are used for the
            // attributes ModuleType, schemaVersion and ModuleOptions, and the other 18 slots are
            // used for child elements. Once a slot is true, a later node with the same name no
            // longer matches and falls through to the unknown-node path.
            System.Boolean[] paramsRead = new System.Boolean[21];
            // MoveToNextAttribute walks the attributes in document order and leaves the reader on
            // an attribute node. That is why MoveToElement is needed after the loop.
            while (this.Reader.MoveToNextAttribute()) {
                // ModuleType and schemaVersion are inherited from MethodBaseType, so the
                // assignment goes through a cast to that base type. Attribute values are stored as
                // raw strings with no conversion.
                if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id3_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                    paramsRead[2] = true;
                }
                else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id4_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                    paramsRead[3] = true;
                }
                else if (!paramsRead[8] && ((object)(this.Reader.LocalName) == (object)(this.id5_ModuleOptions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ModuleOptions = Reader.Value;
                    paramsRead[8] = true;
                }
                else {
                    // Namespace declarations such as xmlns:xsi are expected on any element and are
                    // passed over silently. Every other unrecognized attribute is reported through
                    // UnknownNode along with the list of expected names.
                    if (!IsXmlnsAttribute(this.Reader.Name)) {
                        this.UnknownNode((object)o, @":ModuleType, :schemaVersion, :ModuleOptions");
                    }
                }
            }
            // Returns the reader from the last attribute to the owning element. Without this step,
            // IsEmptyElement and ReadStartElement below would act on an attribute node.
            this.Reader.MoveToElement();
            // A self-closing <DadMethod .../> has no children and no end tag. Skip consumes it and
            // the object is returned with only its attributes applied.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            // ReadStartElement consumes the start tag, so the loop below begins on the first child
            // or on the end tag.
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            // whileIterations and readerCount let CheckReaderCount in the base class check that
            // each pass through the loop moves the reader forward.
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            // The loop stops at this element's end tag, or at NodeType None when input ends early.
            // In the second case, ReadEndElement below raises the error.
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // ConfigurationXml is read with ReadElementString, which accepts only text
                    // content and throws XmlException if the element contains child elements. Any
                    // XML it carries must therefore arrive as escaped text or CDATA.
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id6_ConfigurationXml) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id7_Timetable) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = this.Read15_MethodBaseTypeTimetable(false, true);
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id8_StopTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The StopTime element is handed to Read18_StopTimeParams, which consumes
                        // it through its end tag. The reader then sits on the next sibling.
                        o.StopTime = this.Read18_StopTimeParams(false, true);
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id9_PostTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.PostTime = this.Read20_PostTimeParams(false, true);
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)(this.id10_Main) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The Specified flag is set before the value is parsed. If ToInt32 rejects
                        // the text, the exception propagates with MainSpecified already true on
                        // the partly filled object.
                        o.MainSpecified = true;
                        // XmlConvert.ToInt32 uses the invariant culture and allows surrounding
                        // whitespace and a sign. For example, " +7 " gives 7, "7.0" throws
                        // FormatException, and "3000000000" throws OverflowException.
                        o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else if (!paramsRead[7] && ((object)(this.Reader.LocalName) == (object)(this.id11_ExtContacts) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.ExtContacts = this.Read21_LCMethodBaseTypeExtContacts(false, true);
                        paramsRead[7] = true;
                    }
                    else if (!paramsRead[9] && ((object)(this.Reader.LocalName) == (object)(this.id12_Delay) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Delay = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[9] = true;
                    }
                    else if (!paramsRead[10] && ((object)(this.Reader.LocalName) == (object)(this.id13_AnalogOutput1) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // AnalogOutput1 and AnalogOutput2 share one reader method but use separate
                        // flags (10 and 11), so each may appear once.
                        o.AnalogOutput1 = this.Read23_AnalogOutputType(false, true);
                        paramsRead[10] = true;
                    }
                    else if (!paramsRead[11] && ((object)(this.Reader.LocalName) == (object)(this.id14_AnalogOutput2) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.AnalogOutput2 = this.Read23_AnalogOutputType(false, true);
                        paramsRead[11] = true;
                    }
                    else if (!paramsRead[12] && ((object)(this.Reader.LocalName) == (object)(this.id15_Is3DUVEnabled) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Is3DUVEnabledSpecified = true;
                        // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", after
                        // trimming whitespace. "True" or "yes" throws FormatException.
                        o.Is3DUVEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[12] = true;
                    }
                    else if (!paramsRead[13] && ((object)(this.Reader.LocalName) == (object)(this.id16_Signals) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Signals is a wrapper element whose Signal children become a list. See
                        // Read24_DadMethodSignals.
                        o.Signals = this.Read24_DadMethodSignals(false, true);
                        paramsRead[13] = true;
                    }
                    else if (!paramsRead[14] && ((object)(this.Reader.LocalName) == (object)(this.id17_Peakwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Unlike Main and Slitwidth, Peakwidth has no Specified flag. Both forms
                        // round-trip through the writer, which always emits Peakwidth.
                        o.Peakwidth = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[14] = true;
                    }
                    else if (!paramsRead[15] && ((object)(this.Reader.LocalName) == (object)(this.id18_Slitwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SlitwidthSpecified = true;
                        o.Slitwidth = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[15] = true;
                    }
                    else if (!paramsRead[16] && ((object)(this.Reader.LocalName) == (object)(this.id19_UVLampRequired) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // UVLampRequired has no Specified flag, while VISLampRequired just below
                        // has one. An absent UVLampRequired element therefore leaves the
                        // constructor's value with no record that the element was missing.
                        o.UVLampRequired = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[16] = true;
                    }
                    else if (!paramsRead[17] && ((object)(this.Reader.LocalName) == (object)(this.id20_VISLampRequired) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.VISLampRequiredSpecified = true;
                        o.VISLampRequired = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[17] = true;
                    }
                    else if (!paramsRead[18] && ((object)(this.Reader.LocalName) == (object)(this.id21_PrepareMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // PrepareMode, PrepareAutomation and SpectraAcquisition each replace the
                        // member with a newly read object. Any instance the constructor created is
                        // discarded.
                        o.PrepareMode = this.Read26_PrepareModeType(false, true);
                        paramsRead[18] = true;
                    }
                    else if (!paramsRead[19] && ((object)(this.Reader.LocalName) == (object)(this.id22_PrepareAutomation) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.PrepareAutomation = this.Read27_PrepareAutomationType(false, true);
                        paramsRead[19] = true;
                    }
                    else if (!paramsRead[20] && ((object)(this.Reader.LocalName) == (object)(this.id23_SpectraAcquisition) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SpectraAcquisition = this.Read28_SpectraAcqType(false, true);
                        paramsRead[20] = true;
                    }
                    else {
                        // This branch is reached by an element with an unexpected name or
                        // namespace, and also by a second copy of an element already read. For
                        // example, a second <Peakwidth> finds paramsRead[14] already true and
                        // lands here, so the first value is kept.
                        this.UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput1, :AnalogOutput2, :Is3DUVEnabled, :Signals, :Peakwidth, :Slitwidth, :UVLampRequired, :VISLampRequired, :PrepareMode, :PrepareAutomation, :SpectraAcquisition");
                    }
                }
                else {
                    // Non-element content between children, such as stray text, is also sent to
                    // UnknownNode. Whitespace and comments do not reach this point because
                    // MoveToContent skips them.
                    this.UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput1, :AnalogOutput2, :Is3DUVEnabled, :Signals, :Peakwidth, :Slitwidth, :UVLampRequired, :VISLampRequired, :PrepareMode, :PrepareAutomation, :SpectraAcquisition");
                }
                // MoveToContent moves past whitespace and comments after each child, so the loop
                // condition sees the next element or the end tag.
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            // ReadEndElement consumes </DadMethod>. If the loop stopped on NodeType None because
            // input was cut short, this call throws instead of returning a half-read object.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the SpectraAcquisition element. It has no attributes, and up to five children in
        /// any order.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.SpectraAcqType Read28_SpectraAcqType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            // With no xsi:type the element is accepted as SpectraAcqType. An xsi:type naming any
            // other type throws.
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id24_SpectraAcqType)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.SpectraAcqType o;
            o = new Agilent.LCDrivers.Dad.Serializer.SpectraAcqType();
            System.Boolean[] paramsRead = new System.Boolean[5];
            // SpectraAcqType declares no attributes, so every attribute except a namespace
            // declaration is reported as unknown.
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // An example of the Specified pattern:
                    // <SpectraRangeFrom>190</SpectraRangeFrom> sets SpectraRangeFromSpecified to
                    // true and SpectraRangeFrom to 190.0. If the element is absent, the flag keeps
                    // its default, and the writer then omits the element.
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id25_SpectraRangeFrom) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SpectraRangeFromSpecified = true;
                        o.SpectraRangeFrom = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id26_SpectraRangeTo) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SpectraRangeToSpecified = true;
                        o.SpectraRangeTo = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id27_SpectraStep) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SpectraStepSpecified = true;
                        o.SpectraStep = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id28_SpectraAcqMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // SpectraAcqMode has no Specified flag and is converted through
                        // Read6_SpectraAcqModeEnum. An unrecognized string throws rather than
                        // being skipped.
                        o.SpectraAcqMode = this.Read6_SpectraAcqModeEnum(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id29_SpectraThreshold) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SpectraThresholdSpecified = true;
                        o.SpectraThreshold = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":SpectraRangeFrom, :SpectraRangeTo, :SpectraStep, :SpectraAcqMode, :SpectraThreshold");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":SpectraRangeFrom, :SpectraRangeTo, :SpectraStep, :SpectraAcqMode, :SpectraThreshold");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps the XML text of a spectra acquisition mode to its enum member. Matching is exact
        /// and case-sensitive, and the text is not trimmed: " SpecAcq_All" with a leading space
        /// throws through CreateUnknownConstantException.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum Read6_SpectraAcqModeEnum(System.String s) {
            switch (s) {
                case @"SpecAcq_None": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_None;
                case @"SpecAcq_Apex": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Apex;
                // Three XML spellings contain hyphens that the enum member names drop.
                // "SpecAcq_Apex-Baseline" maps to SpecAcq_ApexBaseline, and the writer maps it
                // back the same way.
                case @"SpecAcq_Apex-Baseline": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexBaseline;
                case @"SpecAcq_Apex-Slopes": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopes;
                case @"SpecAcq_Apex-Slopes-Baseline": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
                case @"SpecAcq_AllInPeak": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_AllInPeak;
                case @"SpecAcq_Every_2ndSpectrum": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
                case @"SpecAcq_All": return Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum.SpecAcq_All;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.SpectraAcqModeEnum));
            }
        }
        
        /// <summary>
        /// Reads PrepareAutomation, which has three optional boolean children. A child that is
        /// absent leaves that member at the constructor's value, since none of them has a Specified
        /// flag.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType Read27_PrepareAutomationType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id30_PrepareAutomationType)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType();
            // Three flags for the three boolean children. A repeated <DoPrepRunBalance> after the
            // first is reported as unknown, and the first value is kept.
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id31_DoPrepRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // For example, <DoPrepRunBalance>1</DoPrepRunBalance> yields true, and
                        // "on" throws FormatException.
                        o.DoPrepRunBalance = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id32_DoStartRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DoStartRunBalance = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id33_DoPostRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.DoPostRunBalance = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":DoPrepRunBalance, :DoStartRunBalance, :DoPostRunBalance");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":DoPrepRunBalance, :DoStartRunBalance, :DoPostRunBalance");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads PrepareMode, which has a BalanceMode enum and two integer children, Headroom and
        /// SMPGain. None of them carries a Specified flag.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.PrepareModeType Read26_PrepareModeType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id34_PrepareModeType)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.PrepareModeType o;
            o = new Agilent.LCDrivers.Dad.Serializer.PrepareModeType();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id35_BalanceMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Conversion goes through Read25_BalanceModeEnum, so only its three exact
                        // strings are accepted.
                        o.BalanceMode = this.Read25_BalanceModeEnum(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id36_Headroom) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Headroom and SMPGain are parsed with invariant-culture integer rules.
                        // "-5" gives -5, and "5.0" throws FormatException.
                        o.Headroom = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id37_SMPGain) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.SMPGain = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":BalanceMode, :Headroom, :SMPGain");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":BalanceMode, :Headroom, :SMPGain");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps balance-mode text to the enum by exact match. Anything else throws through
        /// CreateUnknownConstantException, with the rejected string and the enum type.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum Read25_BalanceModeEnum(System.String s) {
            switch (s) {
                case @"Balance_AutomaticGain": return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_AutomaticGain;
                case @"Balance_FixedGain": return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_FixedGain;
                case @"Balance_NoGain": return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_NoGain;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum));
            }
        }
        
        /// <summary>
        /// Reads the Signals wrapper into DadMethodSignals.Signal, a list. There are no paramsRead
        /// flags here because Signal may repeat, and each occurrence is appended in document order.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.DadMethodSignals Read24_DadMethodSignals(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id2_Item)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.DadMethodSignals o;
            o = new Agilent.LCDrivers.Dad.Serializer.DadMethodSignals();
            // The list is created before any input is examined, so an empty <Signals/> or a
            // wrapper with no Signal children still yields an empty list rather than null.
            if (((object)(o.Signal)) == null) o.Signal = new System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType>();
            // a_0 aliases the same list object as o.Signal, so items added through a_0 appear on
            // the returned object.
            System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType> a_0 = (System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalSpecType>)o.Signal;
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // For example, three <Signal> children produce a list of three SignalSpecType
                    // objects in the order they appear. Any other child name is reported as
                    // unknown and does not end the loop.
                    if (((object)(this.Reader.LocalName) == (object)(this.id38_Signal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((object)(a_0) == null) Reader.Skip(); else a_0.Add(this.Read12_SignalSpecType(false, true));
                    }
                    else {
                        this.UnknownNode((object)o, @":Signal");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Signal");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one signal specification. It is used both for each entry of the Signals list and
        /// for the Signal child of a ChangeSignal timetable entry, so changes here affect both.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.SignalSpecType Read12_SignalSpecType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id39_SignalSpecType)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.SignalSpecType o;
            o = new Agilent.LCDrivers.Dad.Serializer.SignalSpecType();
            // There are seven flags, one per child element. SignalSpecType takes no attributes.
            System.Boolean[] paramsRead = new System.Boolean[7];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id40_UseSignal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // UseSignal and UseReference have no Specified flags. Wavelength,
                        // Bandwidth, RefWavelength and RefBandwidth do, so only the optional
                        // numbers record whether they were present.
                        o.UseSignal = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id41_ID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ID is converted through Read11_SignalIDEnum, which accepts only the
                        // exact names SigA to SigH.
                        o.ID = this.Read11_SignalIDEnum(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id42_Wavelength) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // For example, <Wavelength>254</Wavelength> sets WavelengthSpecified to
                        // true and Wavelength to 254.0. If the element is missing, the writer
                        // later skips Wavelength as well.
                        o.WavelengthSpecified = true;
                        o.Wavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id43_Bandwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.BandwidthSpecified = true;
                        o.Bandwidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else if (!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id44_UseReference) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // UseReference is parsed like UseSignal. Only "true", "false", "1" and "0"
                        // are valid.
                        o.UseReference = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[4] = true;
                    }
                    else if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id45_RefWavelength) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.RefWavelengthSpecified = true;
                        o.RefWavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[5] = true;
                    }
                    else if (!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)(this.id46_RefBandwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.RefBandwidthSpecified = true;
                        o.RefBandwidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[6] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":UseSignal, :ID, :Wavelength, :Bandwidth, :UseReference, :RefWavelength, :RefBandwidth");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":UseSignal, :ID, :Wavelength, :Bandwidth, :UseReference, :RefWavelength, :RefBandwidth");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps signal identifier text to SignalIDEnum. The comparison is exact, so "siga" or
        /// "SigI" throws through CreateUnknownConstantException.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.SignalIDEnum Read11_SignalIDEnum(System.String s) {
            switch (s) {
                case @"SigA": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigA;
                case @"SigB": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigB;
                case @"SigC": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigC;
                case @"SigD": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigD;
                case @"SigE": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigE;
                case @"SigF": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigF;
                case @"SigG": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigG;
                case @"SigH": return Agilent.LCDrivers.Dad.Serializer.SignalIDEnum.SigH;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.SignalIDEnum));
            }
        }
        
        /// <summary>
        /// Reads an analog output block with two integer children. It is used for both
        /// AnalogOutput1 and AnalogOutput2.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType Read23_AnalogOutputType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id47_AnalogOutputType)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
            System.Boolean[] paramsRead = new System.Boolean[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id48_AnalogZero) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // AnalogZero and AnalogAtt are parsed as invariant-culture integers. "10"
                        // gives 10, and an empty element throws FormatException because the text
                        // is empty.
                        o.AnalogZero = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id49_AnalogAtt) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.AnalogAtt = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":AnalogZero, :AnalogAtt");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":AnalogZero, :AnalogAtt");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads the ExtContacts block. Each of its four children holds a contact mode string.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read21_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id2_Item)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
            System.Boolean[] paramsRead = new System.Boolean[4];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id50_Contact1) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // All four contacts use the same converter, Read4_ExtContactsModeEnum.
                        // Each is guarded by its own flag, so, for example, a duplicate <Contact2>
                        // is reported and the first value kept.
                        o.Contact1 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id51_Contact2) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Contact2 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id52_Contact3) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Contact3 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id53_Contact4) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Contact4 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps contact-mode text to the enum. It is shared by the ExtContacts block and by the
        /// ContactState of ChangeExternalContacts timetable entries.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(System.String s) {
            switch (s) {
                case @"ExtCont_Open": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                case @"ExtCont_Closed": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                case @"ExtCont_NotSet": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
            }
        }
        
        /// <summary>
        /// Reads PostTime: a required-looking mode enum plus an optional numeric value that carries
        /// a Specified flag.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read20_PostTimeParams(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id54_PostTimeParams)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
            System.Boolean[] paramsRead = new System.Boolean[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id55_PostTimeMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The PostTimeMode string must be exactly "PostTime_Off" or
                        // "PostTime_Set". Any other value throws.
                        o.PostTimeMode = this.Read19_PostTimeMode(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id56_PostTimeValue) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // PostTimeValue sets its Specified flag whenever the element appears,
                        // whatever the mode. For example, PostTime_Off with
                        // <PostTimeValue>5</PostTimeValue> still records 5.0 as specified.
                        o.PostTimeValueSpecified = true;
                        o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Two-way exact mapping for the post-time mode. Unknown text throws through
        /// CreateUnknownConstantException.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read19_PostTimeMode(System.String s) {
            switch (s) {
                case @"PostTime_Off": return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                case @"PostTime_Set": return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
            }
        }
        
        /// <summary>
        /// Reads StopTime with the same shape as PostTime: a mode enum and an optional
        /// StopTimeValue with a Specified flag.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read18_StopTimeParams(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id57_StopTimeParams)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
            System.Boolean[] paramsRead = new System.Boolean[2];
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id58_StopTimeMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // StopTimeMode accepts only "StopTime_NoLimit" and "StopTime_Set".
                        o.StopTimeMode = this.Read17_StopTimeModeEnum(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id59_StopTimeValue) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // As with PostTimeValue, the value is recorded and marked specified
                        // whenever the element is present, independent of the mode read above.
                        o.StopTimeValueSpecified = true;
                        o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[1] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Exact-match conversion for the stop-time mode. Unrecognized text throws.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read17_StopTimeModeEnum(System.String s) {
            switch (s) {
                case @"StopTime_NoLimit": return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                case @"StopTime_Set": return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
            }
        }
        
        /// <summary>
        /// Reads the Timetable wrapper into a list of TimeTableEntryBaseType. Each TimetableEntry
        /// child must carry an xsi:type naming one of the concrete entry types, because the base
        /// type cannot be created.
        /// </summary>
        private Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read15_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id2_Item)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o;
            o = new Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
            // Like the Signals reader, the list is created up front, so an empty <Timetable/>
            // yields an empty list instead of null.
            if (((object)(o.TimetableEntry)) == null) o.TimetableEntry = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_0 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.TimetableEntry;
            while (this.Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o);
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Entries are unbounded and unflagged. They are appended in document order,
                    // and each element's own xsi:type decides which subtype reader
                    // Read2_TimeTableEntryBaseType calls.
                    if (((object)(this.Reader.LocalName) == (object)(this.id60_TimetableEntry) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((object)(a_0) == null) Reader.Skip(); else a_0.Add(this.Read2_TimeTableEntryBaseType(false, true));
                    }
                    else {
                        this.UnknownNode((object)o, @":TimetableEntry");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":TimetableEntry");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Dispatches a TimetableEntry element to the right subtype reader based on its xsi:type.
        /// The six accepted subtype names are ChangeBalance, ChangeSignal,
        /// ChangePeakDetectorPeakwidth, ChangeThreshold, ChangeSpectraAcqMode and
        /// ChangeExternalContacts. Any other xsi:type throws CreateUnknownTypeException.
        /// </summary>
        private Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            // An element with no xsi:type, or one naming the base type itself, matches this empty
            // branch and continues past the dispatch. It then reaches the abstract-type exception
            // at the end.
            if (xsiType == null || ((object)(xsiType.Name) == (object)(this.id61_TimeTableEntryBaseType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
            }
            else if (((object)(xsiType.Name) == (object)(this.id62_ChangeBalance)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                // The subtype readers are called with checkType false because the xsi:type has
                // already been matched here. isNullable is passed through unchanged.
                return this.Read14_ChangeBalance(isNullable, false);
            }
            else if (((object)(xsiType.Name) == (object)(this.id63_ChangeSignal)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                return this.Read13_ChangeSignal(isNullable, false);
            }
            else if (((object)(xsiType.Name) == (object)(this.id64_ChangePeakDetectorPeakwidth)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                return this.Read10_ChangePeakDetectorPeakwidth(isNullable, false);
            }
            else if (((object)(xsiType.Name) == (object)(this.id65_ChangeThreshold)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                return this.Read8_ChangeThreshold(isNullable, false);
            }
            else if (((object)(xsiType.Name) == (object)(this.id66_ChangeSpectraAcqMode)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                return this.Read7_ChangeSpectraAcqMode(isNullable, false);
            }
            else if (((object)(xsiType.Name) == (object)(this.id67_ChangeExternalContacts)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                return this.Read5_ChangeExternalContacts(isNullable, false);
            }
            else throw this.CreateUnknownTypeException(xsiType);
            }
            // Because isNullable is false from every caller in this reader, isNull is false here,
            // and control always reaches the throw below.
            if (isNull) return null;
            // The base entry type is abstract, so an entry without a usable subtype cannot be
            // materialized, and the whole read fails.
            throw this.CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
        }
        
        /// <summary>
        /// Reads a ChangeExternalContacts timetable entry: an ObjectID attribute plus Time, Contact
        /// and ContactState children.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id67_ChangeExternalContacts)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o;
            o = new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
            // The four flags are shared between the attribute and the elements. Slot 1 is the
            // ObjectID attribute, and slots 0, 2 and 3 are Time, Contact and ContactState.
            System.Boolean[] paramsRead = new System.Boolean[4];
            while (this.Reader.MoveToNextAttribute()) {
                // ObjectID is stored through a cast to TimeTableEntryBaseType, where the member is
                // declared. Any other non-namespace attribute is reported with ":ObjectID" as the
                // expected list.
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    // Time is inherited from the base entry type, so it is assigned through the
                    // same cast. For example, <Time>2.5</Time> gives 2.5.
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id70_Contact) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Contact names which contact the entry changes. It must be one of the
                        // four ExtContact_ strings accepted by Read3_ExtContactsEnum.
                        o.Contact = this.Read3_ExtContactsEnum(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id71_ContactState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // ContactState reuses the converter from the ExtContacts block, so the
                        // same three strings are valid here.
                        o.ContactState = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                        paramsRead[3] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :Contact, :ContactState");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :Contact, :ContactState");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps contact-letter text to ExtContactsEnum. Only ExtContact_A to ExtContact_D are
        /// accepted, and anything else throws.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(System.String s) {
            switch (s) {
                case @"ExtContact_A": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                case @"ExtContact_B": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                case @"ExtContact_C": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                case @"ExtContact_D": return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
            }
        }
        
        /// <summary>
        /// Reads a ChangeSpectraAcqMode timetable entry: an ObjectID attribute, a Time and a new
        /// SpectraAcqMode.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode Read7_ChangeSpectraAcqMode(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id66_ChangeSpectraAcqMode)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode o;
            o = new Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                // In the Dad entry types, ObjectID is assigned directly without a cast, unlike
                // ChangeExternalContacts. Either way it is stored as the raw attribute string.
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id28_SpectraAcqMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The element name reuses the id28_SpectraAcqMode atom and the same
                        // Read6_SpectraAcqModeEnum converter as SpectraAcquisition. The hyphenated
                        // spellings apply here too.
                        o.SpectraAcqMode = this.Read6_SpectraAcqModeEnum(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :SpectraAcqMode");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :SpectraAcqMode");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a ChangeThreshold timetable entry: an ObjectID attribute, a Time and a numeric
        /// Threshold.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.ChangeThreshold Read8_ChangeThreshold(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id65_ChangeThreshold)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.ChangeThreshold o;
            o = new Agilent.LCDrivers.Dad.Serializer.ChangeThreshold();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id72_Threshold) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Threshold has no Specified flag. If it is absent, the entry keeps the
                        // constructor's value, and the writer always emits it on the way out.
                        o.Threshold = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :Threshold");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :Threshold");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a ChangePeakDetectorPeakwidth timetable entry: an ObjectID attribute, a Time and a
        /// peak-width multiplier enum.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth Read10_ChangePeakDetectorPeakwidth(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id64_ChangePeakDetectorPeakwidth)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth o;
            o = new Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id73_PeakdetectorPeakwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // The multiplier text must be one of the four strings accepted by
                        // Read9_PeakDetectorPeakwidthEnum. For example, "2x_Peakwidth" becomes
                        // Item2x_Peakwidth.
                        o.PeakdetectorPeakwidth = this.Read9_PeakDetectorPeakwidthEnum(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :PeakdetectorPeakwidth");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :PeakdetectorPeakwidth");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps peak-width multiplier text to the enum. The XML values begin with a digit, which a
        /// C# identifier cannot, so the members carry an Item prefix. For example, "8x_Peakwidth"
        /// maps to Item8x_Peakwidth.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum Read9_PeakDetectorPeakwidthEnum(System.String s) {
            switch (s) {
                case @"as_Peakwidth": return Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.as_Peakwidth;
                case @"2x_Peakwidth": return Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item2x_Peakwidth;
                case @"4x_Peakwidth": return Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item4x_Peakwidth;
                case @"8x_Peakwidth": return Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum.Item8x_Peakwidth;
                default: throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum));
            }
        }
        
        /// <summary>
        /// Reads a ChangeSignal timetable entry. Its Signal child has exactly the structure of a
        /// Signals list entry and is read by the same Read12_SignalSpecType.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.ChangeSignal Read13_ChangeSignal(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id63_ChangeSignal)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.ChangeSignal o;
            o = new Agilent.LCDrivers.Dad.Serializer.ChangeSignal();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id38_Signal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // Only one Signal per entry is taken. A second <Signal> finds
                        // paramsRead[2] set and is reported as unknown.
                        o.Signal = this.Read12_SignalSpecType(false, true);
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :Signal");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :Signal");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a ChangeBalance timetable entry: an ObjectID attribute, a Time and a DoBalance
        /// boolean.
        /// </summary>
        private Agilent.LCDrivers.Dad.Serializer.ChangeBalance Read14_ChangeBalance(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
            bool isNull = false;
            if (isNullable) isNull = this.ReadNull();
            
            if (checkType) {
            if (((object)(xsiType) != null) && (((System.Object)(xsiType.Name) != (System.Object)(this.id62_ChangeBalance)) || ((System.Object)(xsiType.Namespace) != (System.Object)(this.id2_Item)))) {
                throw this.CreateUnknownTypeException(xsiType);
            }
            }
            if (isNull) return null;
            Agilent.LCDrivers.Dad.Serializer.ChangeBalance o;
            o = new Agilent.LCDrivers.Dad.Serializer.ChangeBalance();
            System.Boolean[] paramsRead = new System.Boolean[3];
            while (this.Reader.MoveToNextAttribute()) {
                if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id68_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                    o.ObjectID = Reader.Value;
                    paramsRead[1] = true;
                }
                else if (!IsXmlnsAttribute(this.Reader.Name)) {
                    this.UnknownNode((object)o, @":ObjectID");
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = this.ReaderCount;
            while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id69_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id74_DoBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        // DoBalance follows ToBoolean rules, so "1" gives true and "yes" throws
                        // FormatException.
                        o.DoBalance = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead[2] = true;
                    }
                    else {
                        this.UnknownNode((object)o, @":Time, :DoBalance");
                    }
                }
                else {
                    this.UnknownNode((object)o, @":Time, :DoBalance");
                }
                this.Reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// No read callbacks are registered. The override exists because the base class declares
        /// InitCallbacks abstract.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// The base reader calls this during initialization, before any Read method runs. Each Add
        /// returns the table's single instance for that string, and the reference comparisons in
        /// the readers depend on those instances. A name that is missing here would never match its
        /// element.
        /// </summary>
        protected override void InitIDs() {
            this.id56_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
            this.id57_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
            this.id55_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
            this.id9_PostTime = Reader.NameTable.Add(@"PostTime");
            this.id71_ContactState = Reader.NameTable.Add(@"ContactState");
            this.id32_DoStartRunBalance = Reader.NameTable.Add(@"DoStartRunBalance");
            this.id61_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
            this.id45_RefWavelength = Reader.NameTable.Add(@"RefWavelength");
            this.id37_SMPGain = Reader.NameTable.Add(@"SMPGain");
            this.id62_ChangeBalance = Reader.NameTable.Add(@"ChangeBalance");
            this.id63_ChangeSignal = Reader.NameTable.Add(@"ChangeSignal");
            this.id68_ObjectID = Reader.NameTable.Add(@"ObjectID");
            this.id59_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
            this.id33_DoPostRunBalance = Reader.NameTable.Add(@"DoPostRunBalance");
            this.id42_Wavelength = Reader.NameTable.Add(@"Wavelength");
            this.id43_Bandwidth = Reader.NameTable.Add(@"Bandwidth");
            this.id26_SpectraRangeTo = Reader.NameTable.Add(@"SpectraRangeTo");
            this.id41_ID = Reader.NameTable.Add(@"ID");
            this.id65_ChangeThreshold = Reader.NameTable.Add(@"ChangeThreshold");
            this.id8_StopTime = Reader.NameTable.Add(@"StopTime");
            this.id11_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
            this.id64_ChangePeakDetectorPeakwidth = Reader.NameTable.Add(@"ChangePeakDetectorPeakwidth");
            this.id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
            this.id52_Contact3 = Reader.NameTable.Add(@"Contact3");
            this.id39_SignalSpecType = Reader.NameTable.Add(@"SignalSpecType");
            this.id53_Contact4 = Reader.NameTable.Add(@"Contact4");
            this.id67_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
            this.id22_PrepareAutomation = Reader.NameTable.Add(@"PrepareAutomation");
            this.id15_Is3DUVEnabled = Reader.NameTable.Add(@"Is3DUVEnabled");
            this.id5_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
            this.id66_ChangeSpectraAcqMode = Reader.NameTable.Add(@"ChangeSpectraAcqMode");
            this.id23_SpectraAcquisition = Reader.NameTable.Add(@"SpectraAcquisition");
            this.id51_Contact2 = Reader.NameTable.Add(@"Contact2");
            this.id54_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
            this.id48_AnalogZero = Reader.NameTable.Add(@"AnalogZero");
            this.id35_BalanceMode = Reader.NameTable.Add(@"BalanceMode");
            this.id10_Main = Reader.NameTable.Add(@"Main");
            this.id16_Signals = Reader.NameTable.Add(@"Signals");
            this.id24_SpectraAcqType = Reader.NameTable.Add(@"SpectraAcqType");
            this.id60_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
            this.id25_SpectraRangeFrom = Reader.NameTable.Add(@"SpectraRangeFrom");
            this.id28_SpectraAcqMode = Reader.NameTable.Add(@"SpectraAcqMode");
            this.id34_PrepareModeType = Reader.NameTable.Add(@"PrepareModeType");
            this.id73_PeakdetectorPeakwidth = Reader.NameTable.Add(@"PeakdetectorPeakwidth");
            this.id38_Signal = Reader.NameTable.Add(@"Signal");
            this.id74_DoBalance = Reader.NameTable.Add(@"DoBalance");
            this.id1_DadMethod = Reader.NameTable.Add(@"DadMethod");
            this.id30_PrepareAutomationType = Reader.NameTable.Add(@"PrepareAutomationType");
            this.id58_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
            this.id50_Contact1 = Reader.NameTable.Add(@"Contact1");
            this.id40_UseSignal = Reader.NameTable.Add(@"UseSignal");
            this.id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
            this.id6_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
            this.id17_Peakwidth = Reader.NameTable.Add(@"Peakwidth");
            this.id18_Slitwidth = Reader.NameTable.Add(@"Slitwidth");
            this.id7_Timetable = Reader.NameTable.Add(@"Timetable");
            this.id20_VISLampRequired = Reader.NameTable.Add(@"VISLampRequired");
            this.id47_AnalogOutputType = Reader.NameTable.Add(@"AnalogOutputType");
            this.id14_AnalogOutput2 = Reader.NameTable.Add(@"AnalogOutput2");
            this.id2_Item = Reader.NameTable.Add(@"");
            this.id72_Threshold = Reader.NameTable.Add(@"Threshold");
            this.id70_Contact = Reader.NameTable.Add(@"Contact");
            this.id29_SpectraThreshold = Reader.NameTable.Add(@"SpectraThreshold");
            this.id19_UVLampRequired = Reader.NameTable.Add(@"UVLampRequired");
            this.id69_Time = Reader.NameTable.Add(@"Time");
            this.id49_AnalogAtt = Reader.NameTable.Add(@"AnalogAtt");
            this.id46_RefBandwidth = Reader.NameTable.Add(@"RefBandwidth");
            this.id21_PrepareMode = Reader.NameTable.Add(@"PrepareMode");
            this.id12_Delay = Reader.NameTable.Add(@"Delay");
            this.id31_DoPrepRunBalance = Reader.NameTable.Add(@"DoPrepRunBalance");
            this.id44_UseReference = Reader.NameTable.Add(@"UseReference");
            this.id27_SpectraStep = Reader.NameTable.Add(@"SpectraStep");
            this.id36_Headroom = Reader.NameTable.Add(@"Headroom");
            this.id13_AnalogOutput1 = Reader.NameTable.Add(@"AnalogOutput1");
        }
    }
    
    /// <summary>
    /// Common base for the DadMethod serializer. It pairs each serialize or deserialize call with a
    /// new reader or writer instance, so no parsing state carries over between calls.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        /// <summary>
        /// A new reader per call means InitIDs runs again against whichever XmlReader that call
        /// uses, keeping the stored atoms consistent with that reader's name table.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderDadMethod();
        }
        
        /// <summary>
        /// The writer returned here is the type that DadMethodSerializer.Serialize casts to.
        /// Changing it would break that cast.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterDadMethod();
        }
    }
    }
    }
}

#pragma warning restore 1591
