/*
 * Converts a TrayUnitDefinitions object and its list of tray units to and from XML through the
 * XmlSerializer framework. Create returns the nested serializer, whose CreateWriter and
 * CreateReader supply a new writer or reader for each call. The writer walks the list and writes
 * each unit's fields in MemberNames order, adding xsi:type when a unit is a
 * TrayWellPlateDefinitionType; the reader uses that xsi:type to decide which class to build. The
 * reader's interned ids, its expected-element messages and the index switch in ReadMemberValue all
 * depend on the order of MemberNames. XmlSerializerContract offers the same serializer under
 * TypeKey.
 */
namespace GeneratedSerializers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;

    public static class TrayUnitDefinitionsSerializer
    {
        /// <summary>
        /// Each call returns a new serializer instance, and that serializer handles only a
        /// TrayUnitDefinitions root in the empty namespace.
        /// </summary>
        public static XmlSerializer Create()
        {
            return new Content.TrayUnitDefinitionsSerializer();
        }

        /// <summary>
        /// Holds the reader, writer and serializer classes, plus the member-name table that they
        /// share.
        /// </summary>
        private static class Content
        {
            /// <summary>
            /// The contract's read, write and serializer tables all register this type under this
            /// one key, so all three must use the same string.
            /// </summary>
            private const string TypeKey = "Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitions:::False:";

            // Element names of a tray unit in document order; the last one belongs to well plates only.
            private static readonly string[] MemberNames = new string[]
            {
                "Identifier", "XWidth", "YWidth", "RowOffset", "ColumnOffset", "RowDistance", "ColumnDistance",
                "ColumnShift", "NumRows", "NumCols", "Origin11", "XSize", "YSize", "BottomSizeFactor", "IsSquare",
                "Height", "Depth", "Volume", "IsSealedUnit", "UnitCategory", "IsUserDefinied"
            };

            /// <summary>
            /// These counts tell how many leading MemberNames entries each kind accepts: a well
            /// plate takes all 21, and a plain unit stops before IsUserDefinied.
            /// </summary>
            private const int UnitMemberCount = 20;
            private const int WellPlateMemberCount = 21;

            /// <summary>
            /// Builds the element list passed to UnknownNode when content does not match, with ':'
            /// before each name for the empty namespace; ExpectedElements(2) gives ":Identifier,
            /// :XWidth".
            /// </summary>
            private static string ExpectedElements(int memberCount)
            {
                StringBuilder builder = new StringBuilder();
                for (int index = 0; index < memberCount; index++)
                {
                    if (index > 0)
                    {
                        builder.Append(", ");
                    }
                    builder.Append(':').Append(MemberNames[index]);
                }
                return builder.ToString();
            }

            /// <summary>
            /// Serialize calls Write7_TrayUnitDefinitions on this writer after the base
            /// XmlSerializer has set up its output.
            /// </summary>
            public class XmlSerializationWriterTrayUnitDefinitions : XmlSerializationWriter
            {
                public void Write7_TrayUnitDefinitions(object o)
                {
                    WriteStartDocument();
                    // A null root still produces a document with an empty TrayUnitDefinitions
                    // element, and that reads back as an object with an empty list, not null.
                    if (o == null)
                    {
                        WriteEmptyTag("TrayUnitDefinitions", "");
                        return;
                    }
                    // Marks the next element as the document root for the base writer.
                    TopLevelElement();
                    // Because needType is false, the object must be exactly TrayUnitDefinitions; a
                    // derived class is rejected in WriteTrayUnitDefinitions.
                    WriteTrayUnitDefinitions("TrayUnitDefinitions", "", (TrayUnitDefinitions)o, false, false);
                }

                /// <summary>
                /// Writes the root element and then one child per list entry; n and ns are the
                /// element name and namespace.
                /// </summary>
                private void WriteTrayUnitDefinitions(string n, string ns, TrayUnitDefinitions o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Any runtime type other than TrayUnitDefinitions throws here.
                    if (!needType && o.GetType() != typeof(TrayUnitDefinitions))
                    {
                        throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType(null, "");
                    }
                    // A null list writes an empty root element. Null entries are passed on with
                    // isNullable false, so they are left out of the output.
                    List<TrayUnitDefinitionType> units = o.TrayUnitDefinition;
                    if (units != null)
                    {
                        for (int index = 0; index < units.Count; index++)
                        {
                            // Every entry uses the element name TrayUnitDefinition; the concrete
                            // class is shown by xsi:type, not by the element name.
                            WriteTrayUnitDefinitionType("TrayUnitDefinition", "", units[index], false, false);
                        }
                    }
                    WriteEndElement(o);
                }

                private void WriteTrayUnitDefinitionType(string n, string ns, TrayUnitDefinitionType o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false, the runtime type chooses the path. A well plate is sent
                    // on with needType true, so its element carries
                    // xsi:type="TrayWellPlateDefinitionType", which the reader needs to build a
                    // well plate instead of a plain unit. Any other subclass throws.
                    if (!needType)
                    {
                        Type type = o.GetType();
                        if (type != typeof(TrayUnitDefinitionType))
                        {
                            if (type == typeof(TrayWellPlateDefinitionType))
                            {
                                WriteTrayWellPlateDefinitionType(n, ns, (TrayWellPlateDefinitionType)o, isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("TrayUnitDefinitionType", "");
                    }
                    // The shared members are written first, so a well plate's extra element comes
                    // last, as in MemberNames.
                    WriteUnitMembers(o);
                    WriteEndElement(o);
                }

                /// <summary>
                /// The only caller is the dispatch in WriteTrayUnitDefinitionType, which passes
                /// needType true, so well plates inside the list always get xsi:type.
                /// </summary>
                private void WriteTrayWellPlateDefinitionType(string n, string ns, TrayWellPlateDefinitionType o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType && o.GetType() != typeof(TrayWellPlateDefinitionType))
                    {
                        throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                    {
                        WriteXsiType("TrayWellPlateDefinitionType", "");
                    }
                    WriteUnitMembers(o);
                    // The one member only well plates have, written after the 20 shared ones.
                    WriteElementStringRaw("IsUserDefinied", "", XmlConvert.ToString(o.IsUserDefinied));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the 20 shared members in MemberNames order; the reader also accepts them
                /// in any other order.
                /// </summary>
                private void WriteUnitMembers(TrayUnitDefinitionType o)
                {
                    WriteElementString("Identifier", "", o.Identifier);
                    WriteDouble("XWidth", o.XWidth);
                    WriteDouble("YWidth", o.YWidth);
                    WriteDouble("RowOffset", o.RowOffset);
                    WriteDouble("ColumnOffset", o.ColumnOffset);
                    WriteDouble("RowDistance", o.RowDistance);
                    WriteDouble("ColumnDistance", o.ColumnDistance);
                    WriteDouble("ColumnShift", o.ColumnShift);
                    // Integers and booleans go through XmlConvert, so the output does not depend
                    // on the culture: 12 becomes "12" and true becomes "true".
                    WriteElementStringRaw("NumRows", "", XmlConvert.ToString(o.NumRows));
                    WriteElementStringRaw("NumCols", "", XmlConvert.ToString(o.NumCols));
                    // Enums are written as their member names by the lookup below, which throws on
                    // a value that has no name.
                    WriteElementString("Origin11", "", WriteOrigin11Enum(o.Origin11));
                    WriteDouble("XSize", o.XSize);
                    WriteDouble("YSize", o.YSize);
                    WriteDouble("BottomSizeFactor", o.BottomSizeFactor);
                    WriteElementStringRaw("IsSquare", "", XmlConvert.ToString(o.IsSquare));
                    WriteDouble("Height", o.Height);
                    WriteDouble("Depth", o.Depth);
                    WriteDouble("Volume", o.Volume);
                    WriteElementStringRaw("IsSealedUnit", "", XmlConvert.ToString(o.IsSealedUnit));
                    WriteElementString("UnitCategory", "", WriteUnitCategoryEnum(o.UnitCategory));
                }

                /// <summary>
                /// XmlConvert gives the culture-independent XML form, so 0.5 is written as "0.5"
                /// even where the current culture uses a comma, and infinities become "INF" or
                /// "-INF".
                /// </summary>
                private void WriteDouble(string name, double value)
                {
                    WriteElementStringRaw(name, "", XmlConvert.ToString(value));
                }

                /// <summary>
                /// Maps each named value to its exact member name. A value outside the four, for
                /// example (UnitCategoryEnum)7, throws and is reported as "7" instead of being
                /// written as a number.
                /// </summary>
                private string WriteUnitCategoryEnum(UnitCategoryEnum v)
                {
                    switch (v)
                    {
                        case UnitCategoryEnum.Fixed:
                            return "Fixed";
                        case UnitCategoryEnum.RemovableAll:
                            return "RemovableAll";
                        case UnitCategoryEnum.RemovableMicroOnly:
                            return "RemovableMicroOnly";
                        case UnitCategoryEnum.RemovableAfcOnly:
                            return "RemovableAfcOnly";
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), typeof(UnitCategoryEnum).FullName);
                    }
                }

                /// <summary>
                /// Same mapping as for the category: the four named edges give their names, and any
                /// other value throws.
                /// </summary>
                private string WriteOrigin11Enum(Origin11Enum v)
                {
                    switch (v)
                    {
                        case Origin11Enum.LeftFrontEdge:
                            return "LeftFrontEdge";
                        case Origin11Enum.RightFrontEdge:
                            return "RightFrontEdge";
                        case Origin11Enum.LeftBackEdge:
                            return "LeftBackEdge";
                        case Origin11Enum.RightBackEdge:
                            return "RightBackEdge";
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(CultureInfo.InvariantCulture), typeof(Origin11Enum).FullName);
                    }
                }

                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Reads XML back into objects. Names are compared by reference against strings that
            /// InitIDs interns in the reader's NameTable.
            /// </summary>
            public class XmlSerializationReaderTrayUnitDefinitions : XmlSerializationReader
            {
                /// <summary>
                /// Built once from MemberNames and used only in UnknownNode reports.
                /// </summary>
                private static readonly string UnitExpected = ExpectedElements(UnitMemberCount);
                private static readonly string WellPlateExpected = ExpectedElements(WellPlateMemberCount);

                /// <summary>
                /// Interned names set in InitIDs. IsElement and IsType depend on them being the
                /// same string instances the reader returns.
                /// </summary>
                private string emptyNamespaceId;
                private string rootId;
                private string unitElementId;
                private string unitTypeId;
                private string wellPlateTypeId;
                /// <summary>
                /// Interned MemberNames, with the same indices as MemberNames and as the cases in
                /// ReadMemberValue.
                /// </summary>
                private string[] memberIds;

                /// <summary>
                /// Returns null when the first content node is not an element; an element with any
                /// other name throws.
                /// </summary>
                public object Read7_TrayUnitDefinitions()
                {
                    object result = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so the
                    // check sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == XmlNodeType.Element)
                    {
                        if (IsElement(rootId))
                        {
                            result = ReadTrayUnitDefinitions(false, true);
                        }
                        else
                        {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        UnknownNode(null, ":TrayUnitDefinitions");
                    }
                    return result;
                }

                /// <summary>
                /// Reference comparison works because LocalName and NamespaceURI come interned from
                /// the same NameTable that InitIDs added to, so equal text always gives the same
                /// instance.
                /// </summary>
                private bool IsElement(string nameId)
                {
                    return (object)Reader.LocalName == (object)nameId && (object)Reader.NamespaceURI == (object)emptyNamespaceId;
                }

                private bool IsType(XmlQualifiedName xsiType, string nameId)
                {
                    return (object)xsiType.Name == (object)nameId && (object)xsiType.Namespace == (object)emptyNamespaceId;
                }

                /// <summary>
                /// Handles the start tag for all three element kinds. Attributes other than xmlns
                /// declarations go to UnknownNode. An empty element such as
                /// &lt;TrayUnitDefinition/&gt; is skipped and false is returned, so the caller
                /// keeps the default values. Otherwise the reader moves onto the first child node
                /// and true is returned.
                /// </summary>
                private bool BeginContent(object o)
                {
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
                        return false;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    return true;
                }

                private TrayUnitDefinitions ReadTrayUnitDefinitions(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null && !IsType(xsiType, emptyNamespaceId))
                    {
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    TrayUnitDefinitions o = new TrayUnitDefinitions();
                    // The shown class leaves its list null, so one is created here; a read root
                    // therefore always has a non-null list, even for <TrayUnitDefinitions/>.
                    if (o.TrayUnitDefinition == null)
                    {
                        o.TrayUnitDefinition = new List<TrayUnitDefinitionType>();
                    }
                    List<TrayUnitDefinitionType> units = o.TrayUnitDefinition;
                    if (!BeginContent(o))
                    {
                        return o;
                    }
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    // Reads child nodes until the closing tag; None stops the loop at the end of
                    // the input.
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        if (Reader.NodeType == XmlNodeType.Element && IsElement(unitElementId))
                        {
                            units.Add(ReadTrayUnitDefinitionType(false, true));
                        }
                        else
                        {
                            // Any other child, including text or an element with another name,
                            // goes to UnknownNode, which lets the base serializer skip it or raise
                            // its unknown-node events.
                            UnknownNode(o, ":TrayUnitDefinition");
                        }
                        Reader.MoveToContent();
                        // Lets the base reader detect a loop that no longer moves the reader
                        // forward.
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the closing TrayUnitDefinitions tag, so the reader ends just past
                    // the root.
                    ReadEndElement();
                    return o;
                }

                private TrayUnitDefinitionType ReadTrayUnitDefinitionType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    // An xsi:type of TrayWellPlateDefinitionType sends the read to the well-plate
                    // reader with checkType false, because the type is already known. No xsi:type,
                    // or TrayUnitDefinitionType, gives a plain unit, and any other type throws.
                    if (checkType && xsiType != null && !IsType(xsiType, unitTypeId))
                    {
                        if (IsType(xsiType, wellPlateTypeId))
                        {
                            return ReadTrayWellPlateDefinitionType(isNullable, false);
                        }
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    TrayUnitDefinitionType o = new TrayUnitDefinitionType();
                    // UnitMemberCount limits matching to the first 20 names, so an IsUserDefinied
                    // element inside a plain unit is treated as unknown.
                    ReadMembers(o, UnitMemberCount, UnitExpected);
                    return o;
                }

                private TrayWellPlateDefinitionType ReadTrayWellPlateDefinitionType(bool isNullable, bool checkType)
                {
                    XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable)
                    {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null && !IsType(xsiType, wellPlateTypeId))
                    {
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull)
                    {
                        return null;
                    }
                    TrayWellPlateDefinitionType o = new TrayWellPlateDefinitionType();
                    // Matches all 21 names. The IsUserDefinied case in ReadMemberValue is reached
                    // only from here, where o really is a well plate.
                    ReadMembers(o, WellPlateMemberCount, WellPlateExpected);
                    return o;
                }

                /// <summary>
                /// Fills o from child elements in any order, taking each member at most once.
                /// Members missing from the XML keep their default value, for example 0 for XWidth
                /// or null for Identifier.
                /// </summary>
                private void ReadMembers(TrayUnitDefinitionType o, int memberCount, string expected)
                {
                    // memberCount sets the size of seen, and that size also limits which names
                    // ReadMember tries.
                    bool[] seen = new bool[memberCount];
                    if (!BeginContent(o))
                    {
                        return;
                    }
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None)
                    {
                        // A non-element node or an element that does not match is reported with
                        // the expected list. A second Height element, for instance, is already
                        // marked seen, so it is reported too.
                        bool consumed = Reader.NodeType == XmlNodeType.Element && ReadMember(o, seen);
                        if (!consumed)
                        {
                            UnknownNode(o, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                }

                /// <summary>
                /// Searches the interned names in order. It returns true after reading the value,
                /// so the caller does not report the node.
                /// </summary>
                private bool ReadMember(TrayUnitDefinitionType o, bool[] seen)
                {
                    for (int index = 0; index < seen.Length; index++)
                    {
                        if (!seen[index] && IsElement(memberIds[index]))
                        {
                            ReadMemberValue(o, index);
                            // Set only after the value is read. A parse failure such as "abc" for
                            // XWidth throws FormatException from XmlConvert and ends
                            // deserialization.
                            seen[index] = true;
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// The case numbers are positions in MemberNames: moving a name there without
                /// moving its case would store values in the wrong field.
                /// </summary>
                private void ReadMemberValue(TrayUnitDefinitionType o, int index)
                {
                    switch (index)
                    {
                        case 0:
                            // ReadElementString reads the text and moves past the end tag, so the
                            // caller's loop goes on at the next sibling.
                            o.Identifier = Reader.ReadElementString();
                            break;
                        case 1:
                            o.XWidth = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 2:
                            o.YWidth = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 3:
                            o.RowOffset = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 4:
                            o.ColumnOffset = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 5:
                            o.RowDistance = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 6:
                            o.ColumnDistance = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 7:
                            o.ColumnShift = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 8:
                            // XmlConvert.ToInt32 throws on values such as "2.5" or "3000000000"
                            // instead of rounding or wrapping.
                            o.NumRows = XmlConvert.ToInt32(Reader.ReadElementString());
                            break;
                        case 9:
                            o.NumCols = XmlConvert.ToInt32(Reader.ReadElementString());
                            break;
                        case 10:
                            o.Origin11 = ReadOrigin11Enum(Reader.ReadElementString());
                            break;
                        case 11:
                            o.XSize = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 12:
                            o.YSize = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 13:
                            o.BottomSizeFactor = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 14:
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0".
                            o.IsSquare = XmlConvert.ToBoolean(Reader.ReadElementString());
                            break;
                        case 15:
                            o.Height = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 16:
                            o.Depth = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 17:
                            o.Volume = XmlConvert.ToDouble(Reader.ReadElementString());
                            break;
                        case 18:
                            o.IsSealedUnit = XmlConvert.ToBoolean(Reader.ReadElementString());
                            break;
                        case 19:
                            o.UnitCategory = ReadUnitCategoryEnum(Reader.ReadElementString());
                            break;
                        case 20:
                            ((TrayWellPlateDefinitionType)o).IsUserDefinied = XmlConvert.ToBoolean(Reader.ReadElementString());
                            break;
                    }
                }

                /// <summary>
                /// Matching is exact and case-sensitive, so "fixed" throws; the names are the ones
                /// the writer produces.
                /// </summary>
                private UnitCategoryEnum ReadUnitCategoryEnum(string s)
                {
                    switch (s)
                    {
                        case "Fixed":
                            return UnitCategoryEnum.Fixed;
                        case "RemovableAll":
                            return UnitCategoryEnum.RemovableAll;
                        case "RemovableMicroOnly":
                            return UnitCategoryEnum.RemovableMicroOnly;
                        case "RemovableAfcOnly":
                            return UnitCategoryEnum.RemovableAfcOnly;
                    }
                    throw CreateUnknownConstantException(s, typeof(UnitCategoryEnum));
                }

                /// <summary>
                /// Exact match as for the category. The text is not trimmed, so " LeftFrontEdge"
                /// with a leading space throws.
                /// </summary>
                private Origin11Enum ReadOrigin11Enum(string s)
                {
                    switch (s)
                    {
                        case "LeftFrontEdge":
                            return Origin11Enum.LeftFrontEdge;
                        case "RightFrontEdge":
                            return Origin11Enum.RightFrontEdge;
                        case "LeftBackEdge":
                            return Origin11Enum.LeftBackEdge;
                        case "RightBackEdge":
                            return Origin11Enum.RightBackEdge;
                    }
                    throw CreateUnknownConstantException(s, typeof(Origin11Enum));
                }

                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Must run before any read method, because until then every id is null and no
                /// element matches. Adding a name to the NameTable returns the shared instance that
                /// IsElement later compares against.
                /// </summary>
                protected override void InitIDs()
                {
                    emptyNamespaceId = Reader.NameTable.Add("");
                    rootId = Reader.NameTable.Add("TrayUnitDefinitions");
                    unitElementId = Reader.NameTable.Add("TrayUnitDefinition");
                    unitTypeId = Reader.NameTable.Add("TrayUnitDefinitionType");
                    wellPlateTypeId = Reader.NameTable.Add("TrayWellPlateDefinitionType");
                    // Sized from MemberNames so that memberIds[i] lines up with MemberNames[i] and
                    // with case i in ReadMemberValue.
                    memberIds = new string[MemberNames.Length];
                    for (int index = 0; index < MemberNames.Length; index++)
                    {
                        memberIds[index] = Reader.NameTable.Add(MemberNames[index]);
                    }
                }
            }

            /// <summary>
            /// Pairs the reader and writer classes. Each call creates a new instance, so reader ids
            /// and writer output are not shared between calls.
            /// </summary>
            public abstract class XmlSerializerBase : XmlSerializer
            {
                protected override XmlSerializationReader CreateReader()
                {
                    return new XmlSerializationReaderTrayUnitDefinitions();
                }

                protected override XmlSerializationWriter CreateWriter()
                {
                    return new XmlSerializationWriterTrayUnitDefinitions();
                }
            }

            public sealed class TrayUnitDefinitionsSerializer : XmlSerializerBase
            {
                /// <summary>
                /// Accepts only a start element named TrayUnitDefinitions in the empty namespace;
                /// IsStartElement moves the reader to content first.
                /// </summary>
                public override bool CanDeserialize(XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement("TrayUnitDefinitions", "");
                }

                /// <summary>
                /// The casts here and in Deserialize hold because CreateWriter and CreateReader
                /// return exactly these classes.
                /// </summary>
                protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterTrayUnitDefinitions)writer).Write7_TrayUnitDefinitions(objectToSerialize);
                }

                protected override object Deserialize(XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderTrayUnitDefinitions)reader).Read7_TrayUnitDefinitions();
                }
            }

            /// <summary>
            /// Lets XmlSerializer find this serializer by type. Each of the three tables has a
            /// single entry under TypeKey, and GetSerializer answers only for TrayUnitDefinitions.
            /// </summary>
            public class XmlSerializerContract : XmlSerializerImplementation
            {
                private Hashtable readMethods;
                private Hashtable writeMethods;
                private Hashtable typedSerializers;

                /// <summary>
                /// Returns a new reader on each access, as CreateReader does.
                /// </summary>
                public override XmlSerializationReader Reader
                {
                    get
                    {
                        return new XmlSerializationReaderTrayUnitDefinitions();
                    }
                }

                public override XmlSerializationWriter Writer
                {
                    get
                    {
                        return new XmlSerializationWriterTrayUnitDefinitions();
                    }
                }

                public override Hashtable ReadMethods
                {
                    get
                    {
                        // Built on first access. The second null check keeps whichever table was
                        // stored first if another caller stored one in between.
                        if (readMethods == null)
                        {
                            Hashtable table = new Hashtable();
                            table[TypeKey] = "Read7_TrayUnitDefinitions";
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
                        // Same lazy pattern as ReadMethods, mapping the key to the write method
                        // name.
                        if (writeMethods == null)
                        {
                            Hashtable table = new Hashtable();
                            table[TypeKey] = "Write7_TrayUnitDefinitions";
                            if (writeMethods == null)
                            {
                                writeMethods = table;
                            }
                        }
                        return writeMethods;
                    }
                }

                public override Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            Hashtable table = new Hashtable();
                            // The stored serializer is one instance shared by everyone who reads
                            // this table, unlike GetSerializer, which builds a new one for each
                            // call.
                            table.Add(TypeKey, new TrayUnitDefinitionsSerializer());
                            if (typedSerializers == null)
                            {
                                typedSerializers = table;
                            }
                        }
                        return typedSerializers;
                    }
                }

                public override bool CanSerialize(Type type)
                {
                    // Exact type match, so a subclass of TrayUnitDefinitions returns false.
                    return type == typeof(TrayUnitDefinitions);
                }

                public override XmlSerializer GetSerializer(Type type)
                {
                    if (type == typeof(TrayUnitDefinitions))
                    {
                        return new TrayUnitDefinitionsSerializer();
                    }
                    // Null tells the caller that this contract has no serializer for that type.
                    return null;
                }
            }
        }
    }
}
