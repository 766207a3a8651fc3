/*
 * Tests that show the CE driver's configuration and method UI controls in a live Form, drive one
 * editor each, and check what comes back as XML by loading it into a fresh business object. Two
 * further tests check how the vial editor follows a caller's BindingList: it stops after disposal,
 * and it refills on the UI thread when the vial table resource changes. A private provider class
 * supplies that vial table through the resource interfaces the method UI queries. Each UI test
 * sets settings before Show and DoEvents, and reads them back while the form still exists.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace CEDrivers.Tests
{
    /// <summary>
    /// The UI tests create their controls through Driver.Create by name and cast them to the host
    /// interfaces, so each test runs the same calls a host makes.
    /// </summary>
    public class UITests
    {
        /// <summary>
        /// The configuration UI shows the configuration the host hands in and gives it back as XML
        /// with the user's edit.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndWritesTheEditBack()
        {
            // The configuration interface's default settings give the XML the UI starts from, so
            // the edit below is made against a complete configuration.
            var configIF = Driver.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);

            string edited;
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>("ConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(xml);
                // Showing the form and pumping its messages lets the control create its handles
                // and finish loading before the editors are read.
                form.Show();
                Application.DoEvents();

                var outOfRange = Driver.Find<UltraCheckEditor>(configUI, "ultraCheckEditorEnableAnalysisOnTemptOutOfRange");
                // The default has this option off, so a true value in the result can only come
                // from the edit below.
                Assert.False(outOfRange.Checked);
                outOfRange.Checked = true;
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            // A separate business object reads the edited XML, so the assertion checks the
            // serialized text and not the UI's own state.
            CEConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(edited);
            Assert.True(configBO.Config.EnableAnalysisWithTemperatureOutOfRange);
        }

        /// <summary>
        /// The method UI shows the method the host hands in and gives it back as method XML with
        /// the user's edit of the cassette temperature.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditBack()
        {
            CEConfigBO configBO = Driver.CreateConfigBO("unused", "DE64700102");
            CEMethodBO methodBO = Driver.CreateMethodBO(configBO);
            // Setting 22 before serialization means the editor must show 22, which proves
            // SetMethodSettings reached it.
            methodBO.Method.CassetteTemperature.TemperatureValue = 22;

            string edited;
            using (var form = new Form())
            {
                var methodUI = Driver.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                var temperature = Driver.Find<TallalorNumericEditor>(methodUI, "tallalorNumericEditorTemperature");
                Assert.Equal(22.0, Convert.ToDouble(temperature.Value));
                temperature.Value = 30.0;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out edited);
            }

            // A fresh method business object on the same configuration reads the edited XML and
            // must hold 30.
            CEMethodBO result = Driver.CreateMethodBO(configBO);
            result.DeserializeCurrentMethod(edited);
            Assert.Equal(30.0, result.Method.CassetteTemperature.TemperatureValue);
        }

        /// <summary>
        /// A vial editor disposed while the caller's list lives on no longer follows that list.
        /// </summary>
        [Fact]
        public void DisposedVialEditorNoLongerFollowsTheCallersList()
        {
            var vials = new BindingList<DataBindingHelper.EnumerationValue> { new DataBindingHelper.EnumerationValue("1", 1) };
            var editor = new VialEditorControl();
            editor.DataSource = vials;
            // The test passes only if the combo's list is a separate BindingList from vials: it
            // holds one entry now, and after Dispose the second vial added to vials must not reach
            // it.
            var shown = (BindingList<DataBindingHelper.EnumerationValue>)((UltraCombo)editor.Controls[0]).DataSource;

            editor.Dispose();
            vials.Add(new DataBindingHelper.EnumerationValue("2", 2));

            Assert.Single(shown);
        }

        /// <summary>
        /// A change of the vial table, raised on the UI thread as the host's core thread does, refills
        /// the method UI's vial list on that thread.
        /// </summary>
        [Fact]
        public void VialTableChangeRefillsTheMethodUIsVialListOnTheUIThread()
        {
            // The context a UI thread's message loop has.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The configuration is serialized into the method UI below, before the form is shown,
            // as the other method test does.
            CEConfigBO configBO = Driver.CreateConfigBO("unused", "DE64700103");
            var vialTable = new VialTableResources();
            using (var form = new Form())
            {
                var methodUI = Driver.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCInterfaceAccessConsumer)methodUI).SetInterfaceAccessProvider(vialTable);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                form.Show();
                Application.DoEvents();

                // The inlet vial editor's combo list is the list whose ListChanged shows when, and
                // on which thread, the refill happens.
                var vials = (IBindingList)((UltraCombo)Driver.Find<VialEditorControl>(methodUI, "vialEditorInlet").Controls[0]).DataSource;
                Thread refilledOn = null;
                // The handler records the thread of the first list change, and null means no
                // refill yet.
                vials.ListChanged += (s, e) => refilledOn = Thread.CurrentThread;
                // RaiseChanged fires the event on the calling thread, which is this test thread
                // holding the WindowsForms synchronization context.
                vialTable.RaiseChanged();
                Driver.WaitFor(() => refilledOn != null);
                // The refill must run on the same thread that created the controls and set the
                // context.
                Assert.Same(Thread.CurrentThread, refilledOn);
            }
        }

        /// <summary>The instrument's vial table resource: 48 method vials, whose change the test raises.</summary>
        private sealed class VialTableResources : IRCInterfaceAccessProvider, IRCResourcesProvider, IRCResources, IRCResourcesChangedEvent, IRCResourceResult
        {
            /// <summary>
            /// The method UI subscribes to this event when it reads the vial table, and
            /// RaiseChanged invokes it directly.
            /// </summary>
            public event ObjectChangedEventHandler Changed;

            public void RaiseChanged()
            {
                Changed();
            }

            public void GetResourceInterface(string identifier, out IRCResources resources)
            {
                // Only the identifier "VialTable" gives this object; any other identifier gives
                // null.
                resources = identifier == "VialTable" ? this : null;
            }

            /// <summary>
            /// Every call builds a table under the requested id, with rows keyed "1" to "48", each
            /// named "Buffer" with class "METHOD". The id "EnableWarnings" instead gets a Boolean
            /// true. The object itself is returned as the result.
            /// </summary>
            public IRCResourceResult GetResourceProperty(string id, out IRCKeyValue value)
            {
                var table = new ResourceActionArgumentHelper(id);
                for (int vial = 1; vial <= 48; vial++)
                {
                    var row = new ResourceActionArgumentHelper(vial.ToString());
                    row.AddArgument("Name", "Buffer");
                    row.AddArgument("Class", "METHOD");
                    table.Add(row);
                }
                value = id == "EnableWarnings" ? (IRCKeyValue)new ResourceValueHelperBoolean(id, true) : table;
                return this;
            }

            /// <summary>
            /// The result reports no error and an empty result string, so every read counts as
            /// successful.
            /// </summary>
            public EResourceResult ResourceResult { get { return EResourceResult.eRCResourceNoError; } }
            public string ResultString { get { return string.Empty; } }

            /// <summary>
            /// The tests only read resources, so any check, action or write throws
            /// NotSupportedException and fails the test that reached it.
            /// </summary>
            public IRCResourceResult CheckResource(string id) { throw new NotSupportedException(); }
            public IRCResourceResult ExecuteResourceAction(string itemID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters) { throw new NotSupportedException(); }
            public IRCResourceResult SetResourceProperty(IRCKeyValue value) { throw new NotSupportedException(); }
            public bool CheckResources(string[] ids, out IRCResourceResult[] results) { throw new NotSupportedException(); }
            public bool GetResourceProperties(string[] ids, out IRCKeyValue[] values, out IRCResourceResult[] results) { throw new NotSupportedException(); }
            public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnError, out IRCResourceResult[] results) { throw new NotSupportedException(); }
        }
    }
}
