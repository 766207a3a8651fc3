using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Method part for plug mode: a plug of liquid drawn from a chosen source before the sample.
    /// </summary>
    public interface IPlugMode : IMethodPart
    {
        /// <summary>
        /// Enable plug mode
        /// </summary>
        bool PlugEnabled { get; set; }

        /// <summary>
        /// Defines the plug volume to be drawn in plug mode
        /// </summary>
        double Plugvolume { get; set; }

        /// <summary>
        /// Defines the plug source in plug mode, List of sources
        /// </summary>
        string PlugSource { get; set; }

        /// <summary>
        /// Defines the position of the well where to draw the sample plug.
        /// only required if the plugsource is a tray. The position must be stated in the form of UILocation if the parameter shows up otherwise it must be a 1 based integer
        /// </summary>
        string PlugPosition { get; set; }

        /// <summary>
        /// Unit, format string and input mask used to show and edit Plugvolume.
        /// </summary>
        string Plugvolume_Unit { get; }
        string Plugvolume_FormatString { get; }
        string Plugvolume_InputMask { get; }
    }
}
