namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface ColumnFlowReadyCondition
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IMethodPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject" />
    public interface IColumnFlowReadyCondition : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// Gets or sets the column flow ready condition mode.
        /// </summary>
        /// <value>The column flow ready condition mode.</value>
        ColumnFlowReadyConditionModeEnum ColumnFlowReadyConditionMode { get; set; }

        /// <summary>
        /// Gets or sets the deviation.
        /// </summary>
        /// <value>The deviation.</value>
        double Deviation { get; set; }

        /// <summary>
        /// Gets a value indicating whether [deviation specified].
        /// </summary>
        /// <value><c>true</c> if [deviation specified]; otherwise, <c>false</c>.</value>
        bool DeviationSpecified { get; }

        /// <summary>
        /// Gets the deviation format string.
        /// </summary>
        /// <value>The deviation format string.</value>
        string Deviation_FormatString { get; }

        /// <summary>
        /// Gets the deviation input mask.
        /// </summary>
        /// <value>The deviation input mask.</value>
        string Deviation_InputMask { get; }

        /// <summary>
        /// Gets the deviation unit.
        /// </summary>
        /// <value>The deviation unit.</value>
        string Deviation_Unit { get; }
    }
}
