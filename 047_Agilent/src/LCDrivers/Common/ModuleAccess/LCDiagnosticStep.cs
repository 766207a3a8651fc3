using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Helper class which contains information about each execution step.
    /// </summary>
    public sealed class LCDiagnosticStep
    {
        /// <summary>
        /// The module command which is send in this step.
        /// </summary>
        private readonly string m_command;

        /// <summary>
        /// The method name which is executed in this step.
        /// </summary>
        private readonly string m_name;
        /// <summary>
        /// Constructor of LCDiagnosticStep.
        /// </summary>
        /// <param name="name">The method name to be executed in this step.</param>
        /// <param name="command">The module command of this step.</param>
        public LCDiagnosticStep(string name, string command)
        {
            // Both strings are stored unchanged; the command is what GetNextStepCommand hands out,
            // and an empty command ends the iteration there.
            m_command = command;
            m_name = name;
        }

        /// <summary>
        /// Gets the name of the method where this step is executed in.
        /// </summary>
        /// <returns>The method name.</returns>
        public string IsName
        {
            // The name appears only in the debug log written for each step.
            get { return m_name; }
        }

        /// <summary>
        /// Gets the module command of this step.
        /// </summary>
        /// <returns>The module command.</returns>
        public string IsCommand
        {
            get { return m_command; }
        }

        /// <summary>
        /// Gets or sets the module response of this step.
        /// </summary>
        public LCLabDeviceData ExecutionResult { get; set; }
    }
}
