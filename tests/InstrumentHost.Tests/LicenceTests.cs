using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.hpcoreApiInternal;
using ChemStationFacades.Component.Licensing;
using ChemStationFacades.Contract;
using Microsoft.Practices.ServiceLocation;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection(CoreEndingCollection.Name)]
    public class LicenceTests
    {
        private readonly CoreFixture core;

        public LicenceTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The core's device start runs the host's configuration module, which checks out the
        /// licence of the configured instrument; the licensing stand-in refuses it, the user
        /// cancels, no driver starts and the program quits.
        /// </summary>
        [Fact]
        public void ConfigurationModuleRefusesTheInstrumentWithoutItsLicence()
        {
            var facade = (LicensingFacade)ServiceLocator.Current.GetService(typeof(ILicensingFacade));
            var shown = new List<LicenseErrorDescriptor>();
            facade.ErrorDialog = errors =>
            {
                shown.AddRange(errors);
                return DialogResult.Cancel;
            };
            new IniSection(Path.Combine(core.Root, "ChemStation.ini"), "PCS,1").WriteValue("GCIConfiguration", "Agilent.ChemStation.RapidControl.ObveTo.GCIModuleConfiguration");
            int driversBefore = GciDriverHost.Drivers.Count;

            int started = GciDriverHost.Start(1, true);

            Assert.Equal(0, started);
            Assert.Equal(new[] { "LC Instrument Control" }, shown.Select(error => error.RequestedFeatureName).ToArray());
            Assert.True(CoreFixture.WaitFor(() => GciDriverHost.Drivers.Count < driversBefore), "the program quits");
        }
    }
}
