/*
 * Configuration part that selects an extended solvent mode and a generic solvent kind, and holds
 * an optional nested solvent description plus a read-only Parameter string. Mode and GenericMode
 * are settable, and each optional member has a getter-only companion flag with the Specified
 * suffix, which callers cannot set directly.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigExtendedSolventType : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty]
        [ViewLayout("0,1")]
        ExtendedSolventModeEnum Mode
        {
            get;
            set;
        }

        bool ModeSpecified
        {
            get;
        }

        [ViewProperty("PRESET_NAME", "STANDARD_NAME", "USERPRESET_NAME", "USERSTANDARD_NAME")]
        [ViewLayout("1,1")]
        GenericSolventEnum GenericMode
        {
            get;
            set;
        }

        bool GenericModeSpecified
        {
            get;
        }

        /// <summary>
        /// SolventDescription is get-only, so a caller edits the nested object's Percent instead of
        /// replacing the description.
        /// </summary>
        IConfigExtendedSolventDescription SolventDescription
        {
            get;
        }

        bool SolventDescriptionSpecified
        {
            get;
        }

        string Parameter
        {
            get;
        }
    }
}
