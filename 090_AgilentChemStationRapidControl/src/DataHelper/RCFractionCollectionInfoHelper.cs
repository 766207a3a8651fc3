using Agilent.RapidControl.FractionCollectorInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// RCFractionCollectionInfo data type: where the fraction collector starts collecting.
    /// </summary>
    public class RCFractionCollectionInfoHelper : DataHelperBase, IRCFractionCollectionInfo
    {
        /// <summary>
        /// True when StartLocation holds a location.
        /// </summary>
        public bool StartLocationSpecified { get; set; }

        /// <summary>
        /// The location the collection starts at; empty when none is specified.
        /// </summary>
        public string StartLocation { get; set; }
    }
}
