using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Interface contract for LampTagViewModel.
    /// </summary>
    public interface ILampTagViewModel
    {
        /// <summary>
        /// flag indicating optional lamp is attached or not.
        /// </summary>
        bool TagAvailable { get; }

        /// <summary>
        /// Visibility of the lamp tag.
        /// </summary>
        Visibility LampTagVisibility { get; }

        /// <summary>
        ///  Total run time of the burner
        /// </summary>
        string BurnTime { get; }

        /// <summary>
        ///  Last time where the lamp passed the diagnostic test.   
        /// </summary>
        string LastPastTestDate { get; }

        /// <summary>
        ///  Last time passed test intensity value
        /// </summary>
        string LastPassedTestIntensity { get; }

        /// <summary>
        ///  Last time passed test intensity unit.
        /// </summary>
        string LastPassedTestIntensityUnit { get; }

        /// <summary>
        /// gets the Burn time unit        
        /// </summary>
        string BurnTimeUnit { get; }

        /// <summary>
        /// Minimum life time of deuterium lamp
        /// </summary>
        string MinimumLifeTime { get; }

        /// <summary>
        /// Unit related to minimum life time.
        /// </summary>
        string MinimumLifeTimeUnit { get; }

        /// <summary>
        /// Number of times the driver attempts to ignite
        /// </summary>
        string NumberOfIgnitions { get; }

        /// <summary>
        /// Unit of number of ignitions
        /// </summary>
        string NumberOfIgnitionsUnit { get; }

        /// <summary>
        /// Lamp product number
        /// </summary>
        string ProductNumber { get; }

        /// <summary>
        /// Lamp Serial number
        /// </summary>
        string SerialNumber { get; }

        /// <summary>
        /// Lamp production date.
        /// </summary>
        string ProductionDate { get; }
    }
}
