/*
 * Tests that drive each pump screen the way a host would: XML goes in through the host interfaces,
 * the screen is shown on a form, its controls are edited, and the XML or commands coming back are
 * checked. Configurations, methods and device settings are serialized from freshly created
 * business objects and deserialized into new ones to compare the edits. Application.DoEvents
 * follows each Show so that queued UI work runs before the assertions. Module traffic is captured
 * either by a small command service double or by handlers on the generic interface's host events.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DriverUI.Tests
{
    public class UIBaseTests
    {
        /// <summary>
        /// The configuration UI shows the configuration in its editors and hands the edited
        /// configuration back, marking itself dirty on the way.
        /// </summary>
        [Fact]
        public void ConfigUIShowsTheConfigurationAndReturnsTheEdits()
        {
            // The display name and serial number are set so the editors have known values to show.
            PumpConfigBO configBO = Pump.CreateConfigBO();
            configBO.Config.DisplayName = "Pump A";
            configBO.Config.SerialNumber = "DE00000301";
            using (var form = new Form())
            using (var ui = new PumpConfigUI())
            {
                form.Controls.Add(ui);
                form.Show();
                // The flag is set from the DirtyEvent handler; it is wired before
                // SetConfigSettings so the first edit after loading can be seen.
                bool dirty = false;
                ((IRCUIConfigModifyStateEvents)ui).DirtyEvent += () => dirty = true;
                ((IRCUIConfigControl)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                Application.DoEvents();
                Assert.Equal("DE00000301", ui.SerialNumber.Text);
                // The combo shows the module type stored in the configuration, which is in the
                // list given to Initialize.
                Assert.Equal(Pump.ModuleType, ui.ModuleType.Value);

                ui.DeviceName.Text = "Pump B";
                // Typing into the name editor alone raises DirtyEvent; no focus change or commit
                // is needed.
                Assert.True(dirty);
                string xml;
                ((IRCUIConfigControl)ui).GetConfigSettings(out xml);
                PumpConfigBO edited = Pump.CreateConfigBO();
                // The returned XML is read into a new business object, so the check covers the
                // serialized form rather than the screen's own copy.
                edited.DeserializeCurrentConfig(xml);
                Assert.Equal("Pump B", edited.Config.DisplayName);
            }
        }

        /// <summary>
        /// The method UI shows the method in its controls and returns the method as edited.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndReturnsTheEdits()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 3;
            using (var form = new Form())
            using (var ui = new PumpMethodUI())
            {
                form.Controls.Add(ui);
                form.Show();
                ((IRCUIMethodBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)ui).SetMethodSettings(methodBO.SerializeCurrentMethod());
                Application.DoEvents();
                // The stop time editor is reached by its control name inside the user control;
                // Find fails if the name does not match exactly one control.
                var editor = UIControlTests.Find<TallalorNumericEditor>(ui.StopTime, "ultraNumericEditorStoptime");
                // Mode StopTime_Set with value 3 from the method shows as 3.0 in the editor.
                Assert.Equal(3.0, editor.Value);

                editor.Value = 4.5;
                string xml;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
                PumpMethodBO edited = Pump.CreateMethodBO(configBO);
                edited.DeserializeCurrentMethod(xml);
                Assert.Equal(4.5, edited.Method.StopTime.StopTimeValue);
            }
        }

        /// <summary>
        /// Test double for the module link: it records every command sent and answers every request
        /// at once with Reply, whatever was asked.
        /// </summary>
        private sealed class CommandService : IControlCommandService
        {
            public readonly List<ICommand> Sent = new List<ICommand>();
            public IResponse Reply;

            public void DoDirectControl(ICommand command)
            {
                Sent.Add(command);
            }

            public void RequestResponse(IRequest request, IResponseRequester requester)
            {
                // The answer is given synchronously, inside the request call, so the screen has
                // its device settings before Show returns.
                requester.SetResponse(Reply);
            }
        }

        /// <summary>
        /// A control UI asks the module for its device settings, shows them, and on OK sends the
        /// edited settings to the module.
        /// </summary>
        [Fact]
        public void ControlUIShowsTheDeviceSettingsAndSendsTheEditsOnOk()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            // A device settings object is created for this configuration and its limit set to 0.5;
            // its serialized form becomes the reply the screen receives.
            var settingsBO = (PumpDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            settingsBO.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue = 0.5;
            var commands = new CommandService
            {
                Reply = new CommonResponse_ReturnDeviceSettingsType(configBO.Config) { DeviceSettings = settingsBO.SerializeCurrentSettings() }
            };
            var services = new ServiceProvider();
            services.Add(typeof(IControlCommandService), commands);
            var statusBO = (IGenericLCStatusBO)((IStatusBOService)Services.Service).Create(configBO);

            using (var form = new Form())
            using (var ui = new PumpLimitControlUI())
            {
                // The configuration, status object and the provider holding the command double are
                // given to the screen before it is shown.
                ui.Initialize(configBO, statusBO, services);
                form.Controls.Add(ui);
                form.Show();
                Application.DoEvents();
                Assert.Equal(0.5, ui.Limit.Value);
                // Ok is checked as enabled once the settings have been shown.
                Assert.True(ui.Ok.Enabled);

                ui.Limit.Value = 1.25;
                ui.Ok.PerformClick();
            }

            // Exactly one command must have been sent, an UpdateDeviceSettings command; the check
            // runs after the using block, once the form and screen are disposed.
            var update = Assert.IsType<CommonCommand_UpdateDeviceSettingsType>(Assert.Single(commands.Sent));
            var sent = (PumpDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            // The sent XML is read into a new settings object to confirm the limit went out as
            // 1.25 and not the original 0.5.
            sent.DeserializeCurrentSettings(update.DeviceSettings);
            Assert.Equal(1.25, sent.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue);
        }
    
        /// <summary>
        /// The soft configuration UI shows the configuration, marks itself dirty on an edit and
        /// hands the edited configuration and connection back.
        /// </summary>
        [Fact]
        public void SoftConfigUIShowsTheConfigurationAndReturnsTheEdits()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            // A hostname connection is used so that the address returned later is the hostname.
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = "lc-old";
            using (var form = new Form())
            using (var ui = new PumpSoftConfigUI())
            {
                form.Controls.Add(ui);
                form.Show();
                bool dirty = false;
                ((IRCUIConfigModifyStateEvents)ui).DirtyEvent += () => dirty = true;
                ((IRCUIConfigBase)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                Application.DoEvents();
                // The hostname editor is found by name inside the communication settings control.
                var hostname = UIControlTests.Find<UltraTextEditor>(ui.Communication, "ultraTextEditorHostname");
                Assert.Equal("lc-old", hostname.Text);

                hostname.Text = "lc-new";
                Assert.True(dirty);
                IRCConnectionInfo connection;
                ((IRCUIConfigBase)ui).GetConnectionInfo(out connection);
                // With a hostname connection, the Address of the returned connection info is the
                // edited hostname.
                Assert.Equal("lc-new", connection.Address);
                string xml;
                ((IRCUIConfigBase)ui).GetConfigSettings(out xml);
                // Fetching the configuration XML clears the dirty state, so IsDirty is false right
                // after GetConfigSettings.
                Assert.False(((IRCUIConfigModifyState)ui).IsDirty());
                PumpConfigBO edited = Pump.CreateConfigBO();
                edited.DeserializeCurrentConfig(xml);
                Assert.Equal("lc-new", edited.Config.ConnectionInfo.Hostname);
            }
        }

        /// <summary>
        /// A diagnostic item of the generic interface opens its dialog, which gets the device
        /// settings from the host, lets the test start only once the prerequisites are confirmed,
        /// sends the test command and closes.
        /// </summary>
        [Fact]
        public void DiagnosticDialogStartsTheTestOnceThePrerequisitesAreConfirmed()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            // The default device settings of a new configuration are serialized once and reused
            // for every reply below.
            string settings = ((IDeviceSettingsBOService)Services.Service).Create(configBO).SerializeCurrentSettings();
            IGenericCommandBO commandBO = ((ICommandBOService)Services.Service).Create(configBO.Config);
            using (var genericIF = new PumpGenericIF())
            {
                genericIF.SetConfigSettings(configBO.SerializeCurrentConfig());
                IRCGenericItemBase[] items;
                genericIF.GetAllItems(out items);
                // The generic interface must expose exactly one item with a UI; Single fails
                // otherwise.
                IRCGenericItemUI item = items.OfType<IRCGenericItemUI>().Single();
                var host = (IRCGenericIFCommonControl)item;
                var sent = new List<string>();
                bool closed = false;
                // Commands the dialog sends arrive as XML strings through this event and are
                // collected.
                host.DirectControl += xml => sent.Add(xml);
                host.RequestResponse += xml =>
                {
                    var reply = new CommonResponse_ReturnDeviceSettingsType(configBO.Config) { DeviceSettings = settings };
                    // The request XML is deserialized only to copy its RequestID into the reply,
                    // tying the answer to the request that was sent.
                    reply.RequestID = ((IRequest)commandBO.Deserialize(xml)).RequestID;
                    // The answer is returned synchronously while the request event is still being
                    // handled.
                    host.ReturnedRequestResponse(commandBO.Serialize(reply));
                };
                item.Close += () => closed = true;

                using (var form = new Form())
                {
                    // The item creates the dialog control, which is shown on a form like any other
                    // screen.
                    var ui = (Control)item.CreateControl();
                    form.Controls.Add(ui);
                    form.Show();
                    Application.DoEvents();
                    var ok = UIControlTests.Find<UltraButton>(ui, "ultraButtonOK");
                    // Until the prerequisites are confirmed the OK button stays disabled.
                    Assert.False(ok.Enabled);

                    UIControlTests.Find<UltraCheckEditor>(ui, "ultraCheckBoxConfirmPrerequisits").Checked = true;
                    // Checking the confirmation box alone enables OK.
                    Assert.True(ok.Enabled);
                    ok.PerformClick();
                }

                // Exactly one command was sent, and its XML contains the lamp intensity command
                // name.
                Assert.Contains("DiagnosticLampIntensity", Assert.Single(sent));
                // Clicking OK also raised the item's Close event.
                Assert.True(closed);
            }
        }
    }
}
