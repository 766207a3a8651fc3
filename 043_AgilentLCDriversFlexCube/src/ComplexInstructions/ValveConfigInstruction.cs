using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Collections.Specialized;
using System.Globalization;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Implementation of valve head information read from the device.
    /// </summary>
    internal abstract class ValveConfigInstruction : ComplexInstructionsBase<FlexCubeConfig>
    {
        /// <summary>
        /// Readback of the ID command when no valve pod is fitted.
        /// </summary>
        private const string EMPTY_VALVE_TAG = @"""----"",""----""";

        private String m_valveIDCommand;
        private String m_valveMaxPressureCommand;
        private String m_valvePortsCommand;

        protected abstract String GetPrefix();

        /// <summary>
        /// Generates the fw commands.
        /// </summary>
        private void GenerateFwCommands()
        {
            String prefix = GetPrefix();
            m_valveIDCommand = String.Format("{0}:ID", prefix);
            m_valveMaxPressureCommand = String.Format("{0}:PRES", prefix);
            m_valvePortsCommand = String.Format("{0}:PRPS", prefix);
        }

        /// <summary>
        /// Processes the valve F2 m.
        /// </summary>
        /// <param name="valve">The valve.</param>
        /// <param name="fwCmds">The fw CMDS.</param>
        protected void ProcessValveF2M(FlexCubeValveInstalledType valve, System.Collections.Specialized.NameValueCollection fwCmds)
        {
            // Command names depend on the subclass prefix, so they are rebuilt before each use.
            this.GenerateFwCommands();
            //        VLV1:ID? --> "01073R valve with pods (0.5/1 toggle valve), bio,n/a"
            //        VLV1:PRES? --> 420
            //        VLV1:PRPS? --> "6,2,x,x,x,x,x,x,x,x"
            ProcessValveHeadF2M(valve, fwCmds[this.m_valveIDCommand], fwCmds[this.m_valveMaxPressureCommand], fwCmds[this.m_valvePortsCommand]);
        }

        /// <summary>
        /// Processes the valve head F2 m.
        /// </summary>
        /// <param name="valveConfig">The valve config.</param>
        /// <param name="valveID">The valve ID.</param>
        /// <param name="valvePressure">The valve pressure.</param>
        /// <param name="valvePorts">The valve ports.</param>
        private static void ProcessValveHeadF2M(FlexCubeValveInstalledType valveConfig, String valveID, String valvePressure, String valvePorts)
        {
            // Keeps only the text before the first comma, stripped of spaces and quotes, e.g.
            // "01073R valve with pods ..., bio,n/a" gives "01073R valve with pods (0.5/1 toggle
            // valve)".
            String id = valveID.Split(new char[]{','})[0].Trim(new char[]{' ', '\"'});

            valveConfig.AdaptValveHeadInformation(id);
            
            // Only generic valves take geometry and pressure from the device; other heads are set
            // up from the ID alone.
            if (valveConfig.IsGenericValve)
            {
                //VLV1:PRPS? --> "6,2,x,x,x,x,x,x,x,x"
                int rows = Convert.ToInt32(valvePorts.Split(new char[]{' ',','})[0].Trim(new char[]{' ','\"'}), CultureInfo.InvariantCulture);
                int cols = Convert.ToInt32(valvePorts.Split(new char[]{' ',','})[1].Trim(new char[]{' ','\"'}), CultureInfo.InvariantCulture);
                //VLV1:PRES? --> 420
                double pressure = Convert.ToDouble(valvePressure.Trim(new char[]{' ','\"'}), CultureInfo.InvariantCulture);

                valveConfig.AdaptValveHeadInformation(rows, cols, pressure, id);
            }
        }

        /// <summary>
        /// Gets the empty valve tag.
        /// </summary>
        /// <value>The empty valve tag.</value>
        public string EmptyValveTag
        {
            get { return ValveConfigInstruction.EMPTY_VALVE_TAG; }
        }

        /// <summary>
        /// Processes the valve M2 f.
        /// </summary>
        /// <param name="valve">The valve.</param>
        /// <param name="fwCmds">The fw CMDS.</param>
        protected void ProcessValveM2F(FlexCubeValveInstalledType valve, List<string> fwCmds)
        {
            // Valve head data is only read from the device; writing it back sends no commands.
            this.GenerateFwCommands();
        }
    }
}
