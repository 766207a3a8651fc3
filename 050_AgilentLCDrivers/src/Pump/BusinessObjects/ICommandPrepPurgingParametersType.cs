namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface for the PrepPurge BO
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.ICommand" />
    public interface ICommandPrepPurgingParametersType : ICommand
    {
        /// <summary>
        /// Gets or sets the prep purge mode.
        /// </summary>
        /// <value>The prep purge mode.</value>
        CommandPrepPurgeModeEnum PrepPurgeMode { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        double Duration { get; set; }

        /// <summary>
        /// Gets the duration format string.
        /// </summary>
        /// <value>The duration format string.</value>
        string Duration_FormatString { get; }

        /// <summary>
        /// Gets the duration input mask.
        /// </summary>
        /// <value>The duration input mask.</value>
        string Duration_InputMask { get; }

        /// <summary>
        /// Gets the duration unit.
        /// </summary>
        /// <value>The duration unit.</value>
        string Duration_Unit { get; }

        /// <summary>
        /// Gets or sets the flow.
        /// </summary>
        /// <value>The flow.</value>
        double Flow { get; set; }

        /// <summary>
        /// Gets the flow format string.
        /// </summary>
        /// <value>The flow format string.</value>
        string Flow_FormatString { get; }

        /// <summary>
        /// Gets the flow input mask.
        /// </summary>
        /// <value>The flow input mask.</value>
        string Flow_InputMask { get; }

        /// <summary>
        /// Gets the flow unit.
        /// </summary>
        /// <value>The flow unit.</value>
        string Flow_Unit { get; }

        /// <summary>
        /// Gets a value indicating whether Flow parameter is used.
        /// </summary>
        /// <value><c>true</c> if [FlowParameterUsed]; otherwise, <c>false</c>.</value>
        bool IsFlowUsed { get; }

        /// <summary>
        /// Gets a value indicating whether Duration parameter is used.
        /// </summary>
        /// <value><c>true</c> if [DurationParameterUsed]; otherwise, <c>false</c>.</value>
        bool IsDurationUsed { get; }

        /// <summary>
        /// Gets the composition A.
        /// </summary>
        /// <value>The composition A.</value>
        double CompositionA { get; }

        /// <summary>
        /// Gets the composition A format string.
        /// </summary>
        /// <value>The composition A format string.</value>
        string CompositionA_FormatString { get; }

        /// <summary>
        /// Gets the composition A input mask.
        /// </summary>
        /// <value>The composition A input mask.</value>
        string CompositionA_InputMask { get; }

        /// <summary>
        /// Gets the composition A unit.
        /// </summary>
        /// <value>The composition A unit.</value>
        string CompositionA_Unit { get; }

        /// <summary>
        /// Gets or sets the composition B.
        /// </summary>
        /// <value>The composition B.</value>
        double CompositionB { get; set; }

        /// <summary>
        /// Gets the composition B format string.
        /// </summary>
        /// <value>The composition B format string.</value>
        string CompositionB_FormatString { get; }

        /// <summary>
        /// Gets the composition B input mask.
        /// </summary>
        /// <value>The composition B input mask.</value>
        string CompositionB_InputMask { get; }

        /// <summary>
        /// Gets the composition B unit.
        /// </summary>
        /// <value>The composition B unit.</value>
        string CompositionB_Unit { get; }

        /// <summary>
        /// Gets or sets the composition C.
        /// </summary>
        /// <value>The composition C.</value>
        double CompositionC { get; set; }

        /// <summary>
        /// Gets the composition C format string.
        /// </summary>
        /// <value>The composition C format string.</value>
        string CompositionC_FormatString { get; }

        /// <summary>
        /// Gets the composition C input mask.
        /// </summary>
        /// <value>The composition C input mask.</value>
        string CompositionC_InputMask { get; }

        /// <summary>
        /// Gets the composition C unit.
        /// </summary>
        /// <value>The composition C unit.</value>
        string CompositionC_Unit { get; }

        /// <summary>
        /// Gets or sets the composition D.
        /// </summary>
        /// <value>The composition D.</value>
        double CompositionD { get; set; }

        /// <summary>
        /// Gets the composition D format string.
        /// </summary>
        /// <value>The composition D format string.</value>
        string CompositionD_FormatString { get; }

        /// <summary>
        /// Gets the composition D input mask.
        /// </summary>
        /// <value>The composition D input mask.</value>
        string CompositionD_InputMask { get; }

        /// <summary>
        /// Gets the composition D unit.
        /// </summary>
        /// <value>The composition D unit.</value>
        string CompositionD_Unit { get; }
    }
}
