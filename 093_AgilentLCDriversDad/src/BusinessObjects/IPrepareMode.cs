namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Dad.Serializer;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IPrepareMode : Agilent.DriverBase.DriverBaseBO.IMethodPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        BalanceModeEnum BalanceMode { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        int Headroom { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        int SMPGain { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Headroom_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Headroom_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string Headroom_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SMPGain_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SMPGain_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SMPGain_InputMask { get; }

    }
}
