namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Dad.Serializer;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface IDadStatus : Agilent.LCDrivers.LCBaseBO.ILCStatus
    {
        /// <summary>
        /// property declaration
        /// </summary>
        IDadStatusSignals Signals { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        DadUVLampStateEnum UVLampState { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VISLampOn { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool VISLampOnSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool Balancing { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        ISpectraStatus Spectra { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool SpectraSpecified { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        ICellTag CellTag { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool CellTagSpecified { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        ILampTag LampTag { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        bool LampTagSpecified { get; set; }

    }
}
