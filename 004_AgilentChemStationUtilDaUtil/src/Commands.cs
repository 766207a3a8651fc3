using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.PluginServices;
using System;

namespace Agilent.ChemStation.Util.DaUtil
{
    /// <summary>
    /// The Perf Plugin classes provide assisting calculation methods for Peak Performance
    /// and Noise calculation. These classes are supposed to be used by Plugins only.
    /// </summary>
    [Plugin("Agilent.ChemStation.DaUtils", "Implements Peak Performance and Noise calculation commands", 1, 0)]
    public class Commands : ICommandPlugin
    {
        private CmdHandler m_cmdHandler;
        private HpCore m_hpcore;

        public Commands()
        {
            // Default constructor
        }

        /// <summary>
        /// Install the Plugin
        /// </summary>
        public void Install()
        {
            // Attach to DOP hpcore Interface
            m_hpcore = HpCore.getInstance();

            // Register extra command for DOP layer ( supply cmd names and params )
            // This command will landup on MyCommandHandler
            CmdList commands = new CmdList();
            {
                CmdParamList cmdParam = new CmdParamList();
                // Each command gets its own empty parameter list, so neither command takes
                // parameters from the command layer.
                commands += new CmdCommand("EvalPerfEx", cmdParam);
                cmdParam = new CmdParamList();
                commands += new CmdCommand("CalcNoiseEx", cmdParam);
            }

            // Create and install command Handler for DOP layer
            m_cmdHandler = new CmdHandler(m_hpcore.hCpMain, commands);
            // The dispatcher must be assigned before Install, so commands arriving right after
            // installation are routed to MyCommandHandler.
            m_cmdHandler.OnCommand =
                new OnCmdHandler(this.MyCommandHandler); // Our Cmd dispatcher
            m_cmdHandler.Install();
        }

        /// <summary>
        /// Deactivate the Plugin
        /// </summary>
        public void Remove()
        {
        }

        /// <summary>
        /// Validates a plugin with some environmental
        /// checks before loading to avoid DLL load dependency problems
        /// </summary>
        /// <returns></returns>
        public static bool LoadValidation()
        {
            // No environmental checks are performed, so the plugin is always considered loadable.
            return true;
        }

        /// <summary>
        /// Cp commandhandler
        /// </summary>
        /// <param name="cmdArg">contains parameters and commandname</param>
        /// <returns>additional return value to CP</returns>
        public System.Object MyCommandHandler(CmdEventArgs cmdArg)
        {
            // Neither command produces a result, so the command layer always receives null,
            // including for unknown command names.
            System.Object retValue = null;

            switch ( cmdArg.cmdName )
            {
                case "EvalPerfEx":
                {
                    // A new evaluator is created and disposed for every call, so no state carries
                    // over between invocations.
                    using (EvaluatePerformance pe = new EvaluatePerformance())
                    {
                        pe.CalcExtendedPerformance();
                    }
                    break;
                }
                // Command names are matched case-sensitively and must equal the names registered
                // in Install exactly.
                case "CalcNoiseEx":
                {
                    using (CalculateNoise cn = new CalculateNoise())
                    {
                        cn.CalcNoise();
                    }
                    break;
                }
            }
            return retValue;
        }
    }
}
