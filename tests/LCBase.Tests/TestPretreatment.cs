/*
 * Defines a minimal injector-program model with a single comment instruction, in two forms:
 * TestComment for the business data and TestSerComment for XML. TestPretreatment builds
 * TestComment instructions by type and maps the serialized type back to TestComment. Every other
 * type goes to the base class. TestPretreatmentBO reads and writes the program using an
 * XmlSerializer and a schema, both of which name TestSerComment. TestCommentTableEntry moves the
 * comment between an instruction and automation values, and TestPretreatmentTable adds that entry
 * to the base table's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace LCBase.Tests
{
    // An injector program of the test module with one kind of instruction, a comment, built the
    // way the sampler builds its injector program on the LC base.

    public class TestSerComment : Ser.PretreatmentInstrBaseType
    {
        /// <summary>
        /// The only field added to the serialized instruction; TestComment fills it with
        /// ToSerString and reads it back with FromSerString.
        /// </summary>
        public string Comment { get; set; }
    }

    public sealed class TestComment : PretreatmentInstrBaseType
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a new instruction's parameter text is
        /// empty.
        /// </summary>
        private string m_comment = string.Empty;

        public TestComment(PretreatmentBaseType root, DataType type) : base(root, type) { }
        /// <summary>
        /// Constructor for a limit and default set; TestPretreatment's factory casts all four
        /// templates to TestComment before calling it.
        /// </summary>
        public TestComment(PretreatmentBaseType root, TestComment lower, TestComment upper, TestComment fullDefault, TestComment defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        public string Comment
        {
            get { return m_comment; }
            set
            {
                // Notifies only on a real change, so the copy methods assigning an equal text
                // raise no Comment change.
                if (m_comment != value)
                {
                    m_comment = value;
                    OnPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// A comment instruction's parameter text is just its comment.
        /// </summary>
        protected override string GetParameter() { return m_comment; }
        protected override object CreateSerializerObject() { return new TestSerComment(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is a TestComment; any other instruction type throws
            // InvalidCastException.
            Comment = ((TestComment)src).Comment;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The base copies the shared instruction data first; the comment text then goes
            // through FromSerString before reaching the property and its change notification.
            Comment = FromSerString(((TestSerComment)serObj).Comment);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((TestSerComment)serObj).Comment = ToSerString(Comment);
        }
    }

    public sealed class TestPretreatment : PretreatmentBaseType
    {
        public TestPretreatment(IPretreatmentConfiguration configuration, DataType type) : base(configuration, type) { }
        public TestPretreatment(IPretreatmentConfiguration configuration, TestPretreatment lower, TestPretreatment upper, TestPretreatment fullDefault, TestPretreatment defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// The function name "Comment" is the same ID that TestCommentTableEntry reports, linking
        /// the table entry to this instruction type.
        /// </summary>
        public override List<PretreatmentFunctionMapping> GetFunctionMappings()
        {
            return new List<PretreatmentFunctionMapping> { new PretreatmentFunctionMapping(typeof(TestComment), "Comment") };
        }

        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, DataType type)
        {
            // Only TestComment is built here; every other type falls through to the base factory
            // unchanged.
            return t == typeof(TestComment) ? new TestComment(root, type) : base.OnCreateInstruction(t, root, type);
        }

        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, PretreatmentInstrBaseType lower, PretreatmentInstrBaseType upper, PretreatmentInstrBaseType fullDefault, PretreatmentInstrBaseType defaultData)
        {
            // All four templates are cast to TestComment, so passing templates of another
            // instruction type throws InvalidCastException.
            return t == typeof(TestComment)
                ? new TestComment(root, (TestComment)lower, (TestComment)upper, (TestComment)fullDefault, (TestComment)defaultData)
                : base.OnCreateInstruction(t, root, lower, upper, fullDefault, defaultData);
        }

        protected override Type OnGetPretreatmentInstructionTypeFromSeralizer(Type serializerInstructionType)
        {
            // Reverse lookup used when reading XML, so a deserialized TestSerComment becomes a
            // TestComment; other serializer types go to the base.
            return serializerInstructionType == typeof(TestSerComment) ? typeof(TestComment) : base.OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstructionType);
        }

        /// <summary>
        /// The program root serializes as the base serializer type, and its instructions appear as
        /// derived elements within it.
        /// </summary>
        protected override object CreateSerializerObject() { return new Ser.PretreatmentBaseType(); }

        /// <summary>
        /// Factory that TestPretreatmentBO calls, which keeps the Configuration class private to
        /// this type.
        /// </summary>
        internal static IPretreatmentConfiguration CreateConfiguration(ITemporaryPretreatmentBOAccess boAccess, ConfigBaseType config)
        {
            return new Configuration(boAccess, config);
        }

        /// <summary>
        /// Tells the base configuration how to create TestPretreatment instances, both plain ones
        /// and limit and default sets; the four templates are cast, so they must all be
        /// TestPretreatment.
        /// </summary>
        private sealed class Configuration : PretreatmentConfigurationBase
        {
            public Configuration(ITemporaryPretreatmentBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }
            protected override PretreatmentBaseType CreatePretreatment(DataType type) { return new TestPretreatment(this, type); }
            protected override PretreatmentBaseType CreatePretreatment(PretreatmentBaseType lower, PretreatmentBaseType upper, PretreatmentBaseType fullDefault, PretreatmentBaseType defaultData)
            {
                return new TestPretreatment(this, (TestPretreatment)lower, (TestPretreatment)upper, (TestPretreatment)fullDefault, (TestPretreatment)defaultData);
            }
        }
    }

    /// <summary>The module's pretreatment business object, reading its XML against the module's schema.</summary>
    public sealed class TestPretreatmentBO : LCPretreatmentBaseBO<TestPretreatment, TestConfig>
    {
        /// <summary>
        /// A single mapper shared by all instances, built over the same resource set that the
        /// resource overrides below return.
        /// </summary>
        private static readonly ResourceMapper s_mapper = new ResourceMapper(TestXmlResources.Instance);

        internal TestPretreatmentBO(TestConfig config) : base(config) { }

        protected override IPretreatmentConfiguration CreatePretreatmentConfiguration(TestConfig config) { return TestPretreatment.CreateConfiguration(this, config); }
        protected override ResourceManager GetXmlResourceManager() { return TestXmlResources.Instance; }
        public override string GetResourceString(string resourceName) { return TestXmlResources.Instance.GetString(resourceName); }
        /// <summary>
        /// For example, an error whose Name is "Comment" gives "Comment out of range".
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error) { return error.Name + " out of range"; }
        /// <summary>
        /// Pretreatment changes add no text of their own to the audit trail.
        /// </summary>
        protected override string GetPretreatmentAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper) { return string.Empty; }
        protected override ResourceMapper ResourceMapper { get { return s_mapper; } }
        /// <summary>
        /// TestSerComment is passed as an extra type so that the serializer can write and read it
        /// inside the base type's instruction list.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() { return new XmlSerializer(typeof(Ser.PretreatmentBaseType), new[] { typeof(TestSerComment) }); }
        protected override List<ResourceManager> GetXmlSchemaResources() { return Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources(); }

        protected override string GetXmlSchemaString()
        {
            // The root element holds an optional ConfigurationXml string and any number of
            // PretreatmentInstruction elements. Their abstract type carries only an ObjectID
            // attribute, and its single concrete extension, TestSerComment, adds an optional
            // Comment string.
            return "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" elementFormDefault=\"qualified\" version=\"1.0.0\">" +
                "<xs:element name=\"PretreatmentBaseType\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"ConfigurationXml\" type=\"xs:string\" minOccurs=\"0\" />" +
                "<xs:element name=\"PretreatmentInstruction\" type=\"PretreatmentInstrBaseType\" minOccurs=\"0\" maxOccurs=\"unbounded\" />" +
                "</xs:sequence><xs:anyAttribute processContents=\"lax\" /></xs:complexType></xs:element>" +
                "<xs:complexType name=\"PretreatmentInstrBaseType\" abstract=\"true\"><xs:attribute name=\"ObjectID\" type=\"xs:string\" /></xs:complexType>" +
                "<xs:complexType name=\"TestSerComment\"><xs:complexContent><xs:extension base=\"PretreatmentInstrBaseType\"><xs:sequence>" +
                "<xs:element name=\"Comment\" type=\"xs:string\" minOccurs=\"0\" /></xs:sequence></xs:extension></xs:complexContent></xs:complexType>" +
                "</xs:schema>";
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool excludeFromReport)
        {
            localizedName = propertyName;
            // Values are shown through ToString, a null value becomes an empty string, and
            // formatString is not used.
            localizedValue = value == null ? string.Empty : value.ToString();
            excludeFromReport = false;
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool excludeFromReport)
        {
            localizedName = propertyName;
            // Report names are the property names as they stand, and no property is excluded.
            excludeFromReport = false;
        }
    }

    /// <summary>The module's table entry for the comment instruction.</summary>
    public sealed class TestCommentTableEntry : ComplexPretreatmentTableEntry<TestConfig, TestPretreatment, TestComment>
    {
        /// <summary>
        /// Created in OnInit; GetValue, SetValue and CreateElementValue all read its ID, so they
        /// rely on OnInit having run first.
        /// </summary>
        private AutomationItemArgumentDescriptorString m_comment;

        /// <summary>
        /// Matches the function name in TestPretreatment's mapping.
        /// </summary>
        public override string ID { get { return "Comment"; } }
        public override string Name { get { return "@@Comment"; } }

        protected override void OnInit()
        {
            base.OnInit();
            // The default comes from the full default instruction's comment.
            m_comment = new AutomationItemArgumentDescriptorString(this, "Comment", "@@Comment", FullDefault.Comment, false, true);
            AddElement(m_comment);
        }

        protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, TestComment instruction)
        {
            // The base adds its own entries first, and the comment value is appended after them.
            IAutomationItemResult result = base.GetValue(entryValue, instruction);
            entryValue.AddEntry(new AutomationItemValueString(m_comment.ID, instruction.Comment));
            return result;
        }

        protected override IAutomationItemResult SetValue(TestComment instruction, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base runs before the comment key is removed, so it still sees the full
            // dictionary.
            IAutomationItemResult result = base.SetValue(instruction, paramDict, rollbackSeverity);
            // Throws KeyNotFoundException when the dictionary has no comment entry, and
            // InvalidCastException when that entry is not a string value; the entry is removed
            // once read.
            instruction.Comment = ((IAutomationItemValueString)paramDict[m_comment.ID]).Value;
            paramDict.Remove(m_comment.ID);
            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the comment element has a default value; any other ID gives null.
            return entryID == m_comment.ID ? m_comment.CreateDefaultValue() : null;
        }
    }

    /// <summary>The module's injector program table, named in the module's driver items XML.</summary>
    public sealed class TestPretreatmentTable : LCPretreatmentTableDriverItem<TestConfig, TestPretreatment>
    {
        protected override List<ComplexPretreatmentTableEntry> GetPossibleTableEntries()
        {
            // The base entries are kept and the comment entry is added at the end.
            List<ComplexPretreatmentTableEntry> entries = base.GetPossibleTableEntries();
            entries.Add(new TestCommentTableEntry());
            return entries;
        }
    }
}
