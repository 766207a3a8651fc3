// Stand-in for the core's ini file (ChemStation.ini): the [PCS] section, the instruments it lists and their [PCS,n] sections.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public partial class ChemStationIni : IApplicationInfo
    {
        private readonly string m_FileName;

        public ChemStationIni()
        {
            m_FileName = Util.netutil.FileSystem.GetChemIniFile();
        }

        /// <summary>The [PCS] section: the ChemStation folder and the instrument numbers.</summary>
        public PcsSection PCS
        {
            get { return new PcsSection(m_FileName); }
        }

        /// <summary>The [PCS,n] sections by instrument number.</summary>
        public InstPcsSections InstPCS
        {
            get { return new InstPcsSections(m_FileName); }
        }

        /// <summary>The instruments of [PCS] Instruments (a comma-separated list of numbers), in that order.</summary>
        public IInstrumentInfo[] Instruments
        {
            get
            {
                var instruments = new List<IInstrumentInfo>();
                var pcs = PCS;
                foreach (var entry in pcs.ReadValue("Instruments").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int number;
                    if (int.TryParse(entry.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    {
                        instruments.Add(new InstrumentInfo(InstPCS[number], number, pcs.Path));
                    }
                }
                return instruments.ToArray();
            }
        }

        /// <summary>An instrument read from its [PCS,n] section.</summary>
        private sealed class InstrumentInfo : IInstrumentInfo
        {
            public InstrumentInfo(InstPcsSection section, int number, string chemStationPath)
            {
                InstrumentNumber = number;
                InstrumentName = section.ReadValue("InstName");
                if (InstrumentName.Length == 0)
                {
                    InstrumentName = "Instrument " + number.ToString(CultureInfo.InvariantCulture);
                }
                InstType = section.ReadValue("InstType");
                InstTypeRC = section.ReadValue("InstTypeRC");
                InstTypeOL = section.ReadValue("InstTypeOL");
                InstrumentPath = section.ReadValue("Path");
                if (InstrumentPath.Length == 0)
                {
                    InstrumentPath = System.IO.Path.Combine(chemStationPath, number.ToString(CultureInfo.InvariantCulture));
                }
                TempPath = System.IO.Path.Combine(InstrumentPath, "TEMP");
                DataPath = Folder(section, "_DATAPATH$", "DATA");
                MethodPath = Folder(section, "_METHPATH$", "METHODS");
                SequencePath = Folder(section, "_SEQPATH$", "SEQUENCE");
                ProductType = ReadProductType(section.ReadValue("_PRODUCT$"));
            }

            public string InstrumentName { get; private set; }

            public int InstrumentNumber { get; private set; }

            public EProductType ProductType { get; private set; }

            public string InstType { get; private set; }

            public string InstTypeRC { get; private set; }

            public string InstTypeOL { get; private set; }

            public string InstrumentPath { get; private set; }

            public string TempPath { get; private set; }

            public string DataPath { get; private set; }

            public string MethodPath { get; private set; }

            public string SequencePath { get; private set; }

            /// <summary>The folder the section names under that key, else the sub-folder of the instrument's folder.</summary>
            private string Folder(InstPcsSection section, string key, string subFolder)
            {
                var folder = section.ReadValue(key);
                return folder.Length > 0 ? folder : System.IO.Path.Combine(InstrumentPath, subFolder);
            }

            /// <summary>The product is the second '-' part of _PRODUCT$ (as 092 reads it; the first when there is none): GC, CE and UV products, LC otherwise.</summary>
            private static EProductType ReadProductType(string product)
            {
                var parts = product.Split('-');
                var name = (parts.Length > 1 ? parts[1] : parts[0]).Trim().ToUpperInvariant();
                if (name.StartsWith("GC", StringComparison.Ordinal)) return EProductType.pGC;
                if (name.StartsWith("CE", StringComparison.Ordinal)) return EProductType.pCE;
                if (name.StartsWith("UV", StringComparison.Ordinal)) return EProductType.pUV;
                return EProductType.pLC;
            }
        }
    }
}
