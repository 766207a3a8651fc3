using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Stores the diagnostic calibration steps which are sent to the device and it's expected results.
    /// </summary>
    public sealed class LCDiagnosticStep
    {
        /// <summary>
        /// Command and name are fixed at construction; only the execution result is set later.
        /// </summary>
        private readonly string m_command;

        private readonly string m_name;

        /// <summary>
        /// Create a new diagnostic step instance.
        /// </summary>
        /// <param name="name">Diagnostic step name.</param>
        /// <param name="command">Diagnostic command.</param>
        public LCDiagnosticStep(string name, string command)
        {
            m_command = command;
            m_name = name;
        }

        /// <summary>
        /// Gets the diagnostic step name
        /// </summary>
        public string IsName
        {
            get { return m_name; }
        }

        /// <summary>
        /// Gets the diagnostic step command.
        /// </summary>
        public string IsCommand
        {
            get { return m_command; }
        }

        /// <summary>
        /// Stores the received execution results of the diagnostic step command.
        /// </summary>
        public LCLabDeviceData ExecutionResult { get; set; }
    }
}
