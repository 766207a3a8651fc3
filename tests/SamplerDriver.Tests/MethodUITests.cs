/*
 * Round-trips a sampler method through the method UI control. A method with injection volume 2 is
 * serialized and handed in with its configuration, and the volume editor inside injAls is checked
 * and set to 7.5. The XML the control gives back is then read into a fresh method business object
 * to confirm the new volume.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.UI.MethodInterfaces;
using Xunit;

namespace SamplerDriver.Tests
{
    public class MethodUITests
    {
        /// <summary>
        /// The method UI shows the method the host hands in and gives it back as method XML with
        /// the user's edit of the injection volume.
        /// </summary>
        [Fact]
        public void MethodUIShowsTheMethodAndWritesTheEditBack()
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO("unused", "DE10000101");
            SamplerMethodBO methodBO = Driver.CreateMethodBO(configBO);
            // A starting value of 2, distinct from the later 7.5, so both the read and the write
            // are checked.
            methodBO.Method.Injection.InjectionVolume = 2;

            string edited;
            using (var form = new Form())
            {
                var methodUI = Driver.Create<Control>("MethodUI");
                form.Controls.Add(methodUI);
                ((IRCUIMethodBase)methodUI).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCUIMethodBase)methodUI).SetMethodSettings(methodBO.SerializeCurrentMethod());
                form.Show();
                Application.DoEvents();

                // The volume editor is searched inside the child control injAls rather than in the
                // whole UI.
                var volume = Driver.Find<TallalorNumericEditor>(Driver.Find<Control>(methodUI, "injAls"), "ultraNumericEditorInjectionVolume");
                Assert.Equal(2.0, System.Convert.ToDouble(volume.Value));
                volume.Value = 7.5;
                ((IRCUIMethodBase)methodUI).GetMethodSettings(out edited);
            }

            // A fresh business object from the same configuration, so the result depends only on
            // the edited XML.
            SamplerMethodBO result = Driver.CreateMethodBO(configBO);
            result.DeserializeCurrentMethod(edited);
            Assert.Equal(7.5, result.Method.Injection.InjectionVolume);
        }
    }
}
