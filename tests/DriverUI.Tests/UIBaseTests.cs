using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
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
            PumpConfigBO configBO = Pump.CreateConfigBO();
            configBO.Config.DisplayName = "Pump A";
            configBO.Config.SerialNumber = "DE00000301";
            using (var form = new Form())
            using (var ui = new PumpConfigUI())
            {
                form.Controls.Add(ui);
                form.Show();
                bool dirty = false;
                ((IRCUIConfigModifyStateEvents)ui).DirtyEvent += () => dirty = true;
                ((IRCUIConfigControl)ui).SetConfigSettings(configBO.SerializeCurrentConfig());
                Application.DoEvents();
                Assert.Equal("DE00000301", ui.SerialNumber.Text);
                Assert.Equal(Pump.ModuleType, ui.ModuleType.Value);

                ui.DeviceName.Text = "Pump B";
                Assert.True(dirty);
                string xml;
                ((IRCUIConfigControl)ui).GetConfigSettings(out xml);
                PumpConfigBO edited = Pump.CreateConfigBO();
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
                var editor = UIControlTests.Find<TallalorNumericEditor>(ui.StopTime, "ultraNumericEditorStoptime");
                Assert.Equal(3.0, editor.Value);

                editor.Value = 4.5;
                string xml;
                ((IRCUIMethodBase)ui).GetMethodSettings(out xml);
                PumpMethodBO edited = Pump.CreateMethodBO(configBO);
                edited.DeserializeCurrentMethod(xml);
                Assert.Equal(4.5, edited.Method.StopTime.StopTimeValue);
            }
        }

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
                ui.Initialize(configBO, statusBO, services);
                form.Controls.Add(ui);
                form.Show();
                Application.DoEvents();
                Assert.Equal(0.5, ui.Limit.Value);
                Assert.True(ui.Ok.Enabled);

                ui.Limit.Value = 1.25;
                ui.Ok.PerformClick();
            }

            var update = Assert.IsType<CommonCommand_UpdateDeviceSettingsType>(Assert.Single(commands.Sent));
            var sent = (PumpDeviceSettingsBO)((IDeviceSettingsBOService)Services.Service).Create(configBO);
            sent.DeserializeCurrentSettings(update.DeviceSettings);
            Assert.Equal(1.25, sent.DeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue);
        }
    }
}
