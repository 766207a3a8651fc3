/*
 * Writes a diagnostic trace entry that records identifying details of each instrument module. The
 * entry is one XML element named after the class, in the EventId namespace. Inside it, the module
 * table is prepared if needed and then walked by rollout position until a lookup fails, writing
 * five child elements for each module found.
 */
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.UI.NavigationTable;
using Agilent.ChemStation.Util.CpProxyLib;

using System;
using System.Xml;
using System.Xml.XPath;

namespace Agilent.ChemStation.Diagnostics
{
    internal class CSModuleInfoTraceRecord : Agilent.Diagnostics.TraceRecord
    {
        public override Uri EventId
        {
            get { return new Uri("http://Agilent.ChemStation.Diagnostics/2011/02/CSModuleInfoTraceRecord"); }
        }

        /// <summary>
        /// The child elements are written flat, as one run of five per module in rollout order with
        /// no wrapper per module, so a reader must group them by position.
        /// </summary>
        protected override void WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement(this.GetType().Name, this.EventId.ToString());


            HpCore core = HpCore.getInstance();
            using (CpProxy proxy = new CpProxy(core.hCpMain))
            {

                ModuleInfoTable moduleTable = new ModuleInfoTable();
                if (moduleTable.PrepareRequired)
                {
                    moduleTable.Prepare();
                }

                if (moduleTable != null)
                {
                    int moduleNum = 0;
                    string moduleName = string.Empty;
                    string firmwareRevision = string.Empty;
                    string serialNumber = string.Empty;
                    string buildNumber = string.Empty;
                    string partNumber = string.Empty;
                    int moduleAddress = 0;
                    int canAddr = 1;
                    int rolloutPos = 0;
                    bool success = true;

                    int nRetrieves = 1;
                    while (success)
                    {
                        // Pre-increment makes the first lookup position 1, then 2, 3 and so on.
                        // The first position with no module returns false and ends the loop, so an
                        // empty table writes no module elements.
                        success = moduleTable.GetAtRolloutPos(++rolloutPos, ref moduleNum,
                                               ref moduleName, ref moduleAddress,
                                               ref canAddr, ref serialNumber,
                                               ref firmwareRevision, ref buildNumber,
                                               ref partNumber, ref nRetrieves);

                        if (success == true)
                        {
                            writer.WriteElementString("ModuleName", moduleName);
                            writer.WriteElementString("firmwareRevision", firmwareRevision);
                            writer.WriteElementString("serialNumber", serialNumber);
                            writer.WriteElementString("buildNumber", buildNumber);
                            writer.WriteElementString("partNumber", partNumber);
                        }
                    }
                }

            }

            // Closes the element opened at the start, even when no modules were found.
            writer.WriteEndElement();

        }

    }
}
