#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.IWasteBottleFilling in the schema.
    /// </summary>
    public partial interface IWasteBottleFilling : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// There are no comments for BottleFillingAbsolute.
        /// </summary>
        double BottleFillingAbsolute
        {
            // BottleFillingPercent is read-only and follows from the absolute values; for 500 of
            // 2000 it is 25.
            get;
            set;
        }

        /// <summary>
        /// There are no comments for BottleFillingPercent.
        /// </summary>
        double BottleFillingPercent
        {
            // A maximum of zero gives no meaningful percentage.
            get;
        }

        /// <summary>
        /// There are no comments for BottleMaxFillingAbsolute.
        /// </summary>
        double BottleMaxFillingAbsolute
        {
            get;
            set;
        }

        /// <summary>
        /// There are no comments for BottleLimitState.
        /// </summary>
        IBottleSolventLimitState BottleLimitState
        {
            // Read-only limit state reported with the filling level.
            get;
        }

        /// <summary>
        /// FormatString of the BottleFillingPercent attribute in display unit.
        /// </summary>
        string BottleFillingPercent_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the BottleFillingPercent attribute in display unit.
        /// </summary>
        string BottleFillingPercent_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the BottleFillingPercent attribute.
        /// </summary>
        string BottleFillingPercent_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
