/*
 * Exercises the driver items that expose a pretreatment program and a method timetable through
 * automation engines. Each engine is given a read object, a separate write object and the read
 * side's business object. GetCurrentValues reports the read object as nested value collections.
 * SetWriteCacheValues applies the edited collections to the write object and leaves the read
 * object unchanged. The items that exist come from the driver-items resources in TestXmlResources,
 * under the IDs InjectorProgram and Timetable.
 */
using System.Linq;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace LCBase.Tests
{
    public class DriverItemTests
    {
        /// <summary>
        /// Creates the comment through the program's own CreateInstruction and appends it, so each
        /// call adds one more instruction to the program.
        /// </summary>
        private static TestComment AddComment(TestPretreatment program, string text)
        {
            var comment = (TestComment)program.CreateInstruction(typeof(TestComment));
            comment.Comment = text;
            program.PretreatmentInstruction.Add(comment);
            return comment;
        }

        [Fact]
        public void InjectorProgramXmlKeepsItsInstructions()
        {
            var bo = new TestPretreatmentBO(TestConfig.Create());
            AddComment(bo.Pretreatment, "Rinse needle");
            // The XML written here is read by a second business object, so only what survives
            // serialization reaches the asserts.
            string xml = bo.SerializeCurrentPretreatment();

            var other = new TestPretreatmentBO(TestConfig.Create());
            other.DeserializeCurrentPretreatment(xml);

            var comment = Assert.IsType<TestComment>(Assert.Single(other.Pretreatment.PretreatmentInstruction));
            Assert.Equal("Rinse needle", comment.Comment);
            Assert.Equal(typeof(TestComment).FullName, comment.Function);
            // The comment lies within the program limits: the lower and upper program resources
            // each hold one comment, and only the default comment has text.
            Assert.Empty(other.IsPretreatmentConsistent(other.Pretreatment));
        }

        [Fact]
        public void InstructionTableIsReadAndWrittenThroughTheAutomationEngine()
        {
            TestConfig config = TestConfig.Create();
            var readBO = new TestPretreatmentBO(config);
            var writeBO = new TestPretreatmentBO(config);
            AddComment(readBO.Pretreatment, "Rinse needle");
            // In Process mode the engine reads from readBO.Pretreatment and writes into
            // writeBO.Pretreatment, two separate objects built on the same configuration.
            var engine = new PretreatmentAutomationEngine(config, readBO.Pretreatment, writeBO.Pretreatment, AutomationEngineMode.Process, readBO);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            // Results come back in the same order as the requested IDs, so results[0] and
            // values[0] belong to InjectorProgram.
            engine.GetCurrentValues(new[] { "InjectorProgram" }, out values, out results);

            Assert.Equal(AutomationItemResultEnum.Ok, results[0].Enum);
            // The program is a collection of entries. Each entry is itself a collection of named
            // values, here holding one string value whose ID is Comment.
            var table = (IAutomationItemValueCollection)values[0];
            var entry = (IAutomationItemValueCollection)Assert.Single(table.Entries);
            var text = (IAutomationItemValueString)entry.Entries.Single(e => e.ID == "Comment");
            Assert.Equal("Rinse needle", text.Value);

            text.Value = "Wash vial";
            // The whole edited value tree is passed back. The asserts below show that the write
            // object gets the new comment while the read object keeps the old one.
            Assert.True(engine.SetWriteCacheValues(new[] { values[0] }, AutomationItemResultEnum.InvalidValue, out results));

            var written = Assert.IsType<TestComment>(Assert.Single(writeBO.Pretreatment.PretreatmentInstruction));
            Assert.Equal("Wash vial", written.Comment);
            Assert.Equal("Rinse needle", ((TestComment)readBO.Pretreatment.PretreatmentInstruction[0]).Comment);
        }

        /// <summary>
        /// Creates the entry through the timetable's own factory, so it belongs to that timetable,
        /// and then appends it.
        /// </summary>
        private static ChangeExternalContacts AddContactSwitch(TestMethod method, double time, ExtContactsEnum contact, ExtContactsModeEnum state)
        {
            var entry = (ChangeExternalContacts)method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
            entry.Time = time;
            entry.Contact = contact;
            entry.ContactState = state;
            method.Timetable.TimetableEntry.Add(entry);
            return entry;
        }

        [Fact]
        public void ContactSwitchesAreReadAndWrittenThroughTheTimetableItem()
        {
            TestConfig config = TestConfig.Create();
            config.IsExternalContactsBoardInstalled = true;
            var readBO = new TestMethodBO(config);
            var writeBO = new TestMethodBO(config);
            // The engine reports ExtContact_B as Contact2 and ExtCont_Closed as Closed, so the
            // timetable item translates enum names into display names, and writing Open must map
            // back to ExtCont_Open.
            AddContactSwitch(readBO.Method, 2.0, ExtContactsEnum.ExtContact_B, ExtContactsModeEnum.ExtCont_Closed);
            var engine = new MethodAutomationEngine(config, readBO.Method, writeBO.Method, AutomationEngineMode.Process, readBO);

            IAutomationItemValue[] values;
            IAutomationItemResult[] results;
            engine.GetCurrentValues(new[] { "Timetable" }, out values, out results);

            Assert.Equal(AutomationItemResultEnum.Ok, results[0].Enum);
            var entry = (IAutomationItemValueCollection)Assert.Single(((IAutomationItemValueCollection)values[0]).Entries);
            // The entry ID ExternalContact identifies the kind of timetable function, not the
            // contact.
            Assert.Equal("ExternalContact", entry.ID);
            Assert.Equal("Contact2", ((IAutomationItemValueString)entry.Entries.Single(e => e.ID == "Contact")).Value);
            var state = (IAutomationItemValueString)entry.Entries.Single(e => e.ID == "ContactState");
            Assert.Equal("Closed", state.Value);

            state.Value = "Open";
            Assert.True(engine.SetWriteCacheValues(new[] { values[0] }, AutomationItemResultEnum.InvalidValue, out results));

            var written = Assert.IsType<ChangeExternalContacts>(Assert.Single(writeBO.Method.Timetable.TimetableEntry));
            Assert.Equal(ExtContactsEnum.ExtContact_B, written.Contact);
            Assert.Equal(ExtContactsModeEnum.ExtCont_Open, written.ContactState);
            // Contact and time come through the write unchanged, although only the state value was
            // edited.
            Assert.Equal(2.0, written.Time);
        }

        [Fact]
        public void ContactSwitchesAreOfferedOnlyWithTheContactsBoardInstalled()
        {
            TestConfig config = TestConfig.Create();
            var bo = new TestMethodBO(config);
            // The board flag stays at its default here, which is the only difference from the
            // previous test's setup.
            var engine = new MethodAutomationEngine(config, bo.Method, new TestMethodBO(config).Method, AutomationEngineMode.Process, bo);

            var table = (IAutomationItemDescriptorCollection)engine.GetItemDescriptor("Timetable");

            // The descriptor lists the element kinds the timetable may hold; without the board,
            // ExternalContact must not be among them.
            Assert.DoesNotContain(table.PossibleElements, e => e.ID == "ExternalContact");
        }
    }
}
