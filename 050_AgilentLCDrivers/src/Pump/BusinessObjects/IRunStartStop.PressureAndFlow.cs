#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.IRunStartStop in the schema.
    /// </summary>
    public partial interface IRunStartStop : Agilent.DriverBase.DriverBaseBO.IDiagPart
    {
        /// <summary>
        /// There are no comments for Pressure in the schema.
        /// </summary>
        double Pressure
        {
            // Raw value in the internal unit; Pressure_DisplayValue holds the same quantity in the
            // display unit named by Pressure_Unit.
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Pressure_DisplayValue in the schema.
        /// </summary>
        double Pressure_DisplayValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// FormatString of the Pressure attribute in display unit.
        /// </summary>
        string Pressure_FormatString
        {
            // Read-only: display formatting follows the display unit and is not set by callers.
            get;
        }

        /// <summary>
        /// InputMask of the Pressure attribute in display unit.
        /// </summary>
        string Pressure_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the Pressure attribute.
        /// </summary>
        string Pressure_Unit
        {
            get;
        }

        /// <summary>
        /// There are no comments for Flow.
        /// </summary>
        double Flow
        {
            // No DisplayValue pair exists for Flow, so conversion to the display unit has to
            // happen outside this contract.
            get;
            set;
        }

        /// <summary>
        /// Unit of the Flow attribute.
        /// </summary>
        string Flow_Unit
        {
            get;
        }

        /// <summary>
        /// FormatString of the Flow attribute in display unit.
        /// </summary>
        string Flow_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the Flow attribute in display unit.
        /// </summary>
        string Flow_InputMask
        {
            get;
        }
    }
}

#pragma warning restore 1591
