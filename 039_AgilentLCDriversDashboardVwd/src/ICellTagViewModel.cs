using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Represents the data related to cell tag
    /// </summary>
    public interface ICellTagViewModel
    {
        /// <summary>
        /// gets the flag indicating optional cell is attached or not.
        /// </summary>
        bool TagAvailable { get; set; }

        /// <summary>
        /// gets or sets Visibility of the Cell image
        /// </summary>
        Visibility CellVisibililty { get; set; }

        /// <summary>
        /// gets or sets visibility of cell tag.
        /// </summary>
        Visibility CellTagVisibility { get; set; }

        /// <summary>
        /// Volume of the cell
        /// </summary>
        string CellVolume { get; set; }

        /// <summary>
        /// gets the cell volume unit
        /// </summary>
        string CellVolumeUnit { get; set; }

        /// <summary>
        /// maximum pressure cell can take.
        /// </summary>
        string MaximumPressure { get; set; }

        /// <summary>
        /// gets the maximum pressure unit
        /// </summary>
        string MaximumPressureUnit { get; set; }

        /// <summary>
        /// Optical path length of cell
        /// </summary>
        string OpticalPathLength { get; set; }

        /// <summary>
        /// gets the unit of Optical path length
        /// </summary>
        string OpticalPathLengthUnit { get; set; }

        /// <summary>
        /// Product number of the cell
        /// </summary>
        string ProductNumber { get; set; }

        /// <summary>
        /// Serial number of the cell
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// Production date of cell
        /// </summary>
        string ProductionDate { get; set; }

        /// <summary>
        /// Last pass test Date                
        /// </summary>
        string LastPastTestDate { get; set; }
    }
}
