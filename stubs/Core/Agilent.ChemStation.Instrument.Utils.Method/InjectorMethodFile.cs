// Stand-in for the core's injector file of a method (an ini file, INJECTOR.MTH, in the method folder): the injection source and the injector channel the method uses.
using System.Globalization;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.Instrument.Utils.Method
{
    public class InjectorMethodFile
    {
        public const string DefaultFileName = "INJECTOR.MTH";

        private readonly string fileName;

        public InjectorMethodFile(string methodPath)
            : this(methodPath, DefaultFileName)
        {
        }

        public InjectorMethodFile(string methodPath, string injectorFile)
        {
            fileName = Path.Combine(methodPath ?? string.Empty, injectorFile);
        }

        public string FileName
        {
            get { return fileName; }
        }

        public bool Exists
        {
            get { return File.Exists(fileName); }
        }

        /// <summary>[Injector] _InjectionSource$.</summary>
        public string InjectionSource
        {
            get { return Exists ? new IniSection(fileName, "Injector").ReadValue("_InjectionSource$") : string.Empty; }
        }

        /// <summary>[Injector] _MethodInjectors: 1 front, 2 back, 3 both.</summary>
        public EMethodInjectorChannel MethodInjector
        {
            get
            {
                int channel;
                var text = Exists ? new IniSection(fileName, "Injector").ReadValue("_MethodInjectors") : string.Empty;
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out channel) && channel >= 1 && channel <= 3
                    ? (EMethodInjectorChannel)channel
                    : EMethodInjectorChannel.eNoInjector;
            }
        }
    }
}
