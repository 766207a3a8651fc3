/*
 * Timetable entry for a QuickMix composition change, holding four solvent percentages, each with
 * read-only display format, input mask and unit strings.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface ITTChangeQuickMixSolventComposition : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        /// <summary>
        /// Percentage
        /// </summary>
        double PercentSolvent1
        {
            // Getter only, so solvent 1's percentage cannot be assigned through this interface,
            // while solvents 2 to 4 have setters.
            get;
        }
        
        /// <summary>
        /// Channel_B, Percentage
        /// </summary>
        double PercentSolvent2
        {
            // Settable, unlike PercentSolvent1; the interface puts no range on the value.
            get;
            set;
        }
        
        /// <summary>
        /// Channel_C, Percentage
        /// </summary>
        double PercentSolvent3
        {
            get;
            set;
        }
        
        /// <summary>
        /// Channel_D, Percentage
        /// </summary>
        double PercentSolvent4
        {
            get;
            set;
        }

        /// <summary>
        /// Solvent 1 has formatting strings even though its value is read-only, so it can still be
        /// shown in display units.
        /// </summary>
        string PercentSolvent1_FormatString
        {
            get;
        }

        string PercentSolvent1_InputMask
        {
            get;
        }

        string PercentSolvent1_Unit
        {
            get;
        }

        /// <summary>
        /// Solvents 2 to 4 repeat the same FormatString, InputMask and Unit triple, none with a
        /// setter.
        /// </summary>
        string PercentSolvent2_FormatString
        {
            get;
        }

        string PercentSolvent2_InputMask
        {
            get;
        }

        string PercentSolvent2_Unit
        {
            get;
        }

        string PercentSolvent3_FormatString
        {
            get;
        }

        string PercentSolvent3_InputMask
        {
            get;
        }

        string PercentSolvent3_Unit
        {
            get;
        }

        string PercentSolvent4_FormatString
        {
            get;
        }

        string PercentSolvent4_InputMask
        {
            get;
        }

        string PercentSolvent4_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
