using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Position description status information
    /// </summary>
    public interface IStatusPositionDecription : IStatusPart
    {
        /// <summary>
        /// Gets the position number
        /// </summary>
        int Position { get; }

        /// <summary>
        /// Gets the position name
        /// </summary>
        string PositionName { get; }

        /// <summary>
        /// Gets or sets the position description
        /// </summary>
        string Description { set; get; }

        /// <summary>
        /// Gets the position name and description
        /// </summary>
        string PositionNameAndDescription { get; }
    }
}
