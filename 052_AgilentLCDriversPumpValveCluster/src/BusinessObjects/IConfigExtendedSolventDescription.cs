/*
 * Configuration part that holds one solvent percentage, its solvent type definition, and the
 * format string, input mask and unit used to display that percentage. Definition is read-only, and
 * Percent is the only settable member.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigExtendedSolventDescription :
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        IConfigExtendedSolventTypeDefinition Definition
        {
            get;
        }

        /// <summary>
        /// The percentage limits come from the path Definition.CompressibilityLimits, so they
        /// follow whichever definition object is attached instead of a fixed range.
        /// </summary>
        [ViewProperty, ViewLimitsPercentage("Definition.CompressibilityLimits")]
        [ViewLayout("0,0,Bold")]
        double Percent
        {
            get;
            set;
        }

        bool PercentSpecified
        {
            get;
        }

        string Percent_FormatString
        {
            get;
        }

        string Percent_InputMask
        {
            get;
        }

        string Percent_Unit
        {
            get;
        }
    }
}
