/*
 * Timetable entry for a solvent composition change across channels A to D, with a CurveType number
 * and read-only format, input-mask and unit strings for each percentage.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface ITTChangeSolventComposition : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// Channel_A, Percentage
        /// </summary>
        double PercentA
        {
            // Getter only: PercentA cannot be assigned through this interface, while B, C and D
            // can.
            get;
        }
        
        /// <summary>
        /// Channel_B, Percentage
        /// </summary>
        double PercentB
        {
            get;
            set;
        }
        
        /// <summary>
        /// Channel_C, Percentage
        /// </summary>
        double PercentC
        {
            get;
            set;
        }
        
        /// <summary>
        /// Channel_D, Percentage
        /// </summary>
        double PercentD
        {
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for CurveType.
        /// </summary>
        int CurveType
        {
            // A plain int; the interface names no curve values or range, so implementations decide
            // which numbers are valid.
            get;
            set;
        }

        /// <summary>
        /// PercentA has format, mask and unit strings too, so the read-only channel still displays
        /// in its unit.
        /// </summary>
        string PercentA_FormatString
        {
            get;
        }

        string PercentA_InputMask
        {
            get;
        }

        string PercentA_Unit
        {
            get;
        }

        /// <summary>
        /// Channels B to D repeat the same three read-only strings.
        /// </summary>
        string PercentB_FormatString
        {
            get;
        }

        string PercentB_InputMask
        {
            get;
        }

        string PercentB_Unit
        {
            get;
        }

        string PercentC_FormatString
        {
            get;
        }

        string PercentC_InputMask
        {
            get;
        }

        string PercentC_Unit
        {
            get;
        }

        string PercentD_FormatString
        {
            get;
        }

        string PercentD_InputMask
        {
            get;
        }

        string PercentD_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
