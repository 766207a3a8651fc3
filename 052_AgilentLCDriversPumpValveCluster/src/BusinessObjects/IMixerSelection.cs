using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Optional in the data model, but automatically generated always because of data model issues.
    /// </summary>
    [AnnotatedData]
    public interface IMixerSelection : 
        IMethodPart,
        IConfigDependentBusinessObject,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault,
        IBusinessObjectWithLimits
    {
        /// <summary>
        /// Optional in the data model, but automatically generated always because of data model issues.
        /// </summary>
        [ViewProperty("SelectedMixerType")]
        [ViewLayout("0,1", 1, 0)]
        MixerTypeEnum SelectedMixer
        {
            get;
            set;
        }

        /// <summary>
        /// Used when the selected mixer is a custom mixer rather than one of the listed types.
        /// </summary>
        [ViewProperty]
        [ViewLayout("0,1", 0, 1)]
        string CustomMixerType
        {
            get;
            set;
        }

        /// <summary>
        /// Only when this is true is CustomMixerType part of the selection.
        /// </summary>
        bool CustomMixerTypeSpecified
        {
            get;
        }
    }
}
