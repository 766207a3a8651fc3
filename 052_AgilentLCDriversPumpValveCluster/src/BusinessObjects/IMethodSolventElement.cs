/*
 * Method part for one solvent channel: the channel number it belongs to, the solvent name, an
 * optional percentage, a Used switch, and the format string, input mask and unit for the
 * percentage. PumpChannel is read-only, so an element stays tied to its channel.
 * IPumpValveClusterMethod lists these parts in SolventComposition.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IMethodSolventElement : 
        IMethodPart,
        IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, 
        IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault,
        IBusinessObjectWithLimits
    {
        int PumpChannel
        {
            get;
        }

        /// <summary>
        /// ViewTranslation is given doTranslation false, so this name is not run through
        /// translation.
        /// </summary>
        [ViewLayout("0,0", 2, 0)]
        [ViewProperty]
        [ViewTranslation("method", doTranslation:false)]
        string SolventName
        {
            get;
            set;
        }

        /// <summary>
        /// This value is optional according to the data model.
        /// Corresponds to %-sign in the user interface when Percentage is rendered against max compression values
        /// </summary>
        [ViewLayout("1,0", 3, 0)]
        [ViewProperty, ViewLimitsPercentage("CompressionPercentages")]
        double Percentage
        {
            get;
            set;
        }

        bool PercentageSpecified
        {
            get;
        }

        [ViewLayout("0,1", 2, 1)]
        [ViewProperty("INACTIVATED_LABEL", "ACTIVATED_LABEL")]
        bool Used
        {
            get;
            set;
        }

        string Percentage_FormatString
        {
            get;
        }

        string Percentage_InputMask
        {
            get;
        }

        string Percentage_Unit
        {
            get;
        }
    }
}
