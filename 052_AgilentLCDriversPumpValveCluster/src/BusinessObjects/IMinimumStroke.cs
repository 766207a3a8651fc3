using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Optional in the data model, but automatically generated always
    /// </summary>
    [AnnotatedData]
    public interface IMinimumStroke : 
        IMethodPart,
        IConfigDependentBusinessObject,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault,
        IBusinessObjectWithLimits
    {
        /// <summary>
        /// This value is optional according to the data model (and constraint however only relevant when synchronizatioon of pump strokes is supported.
        /// As sample is not specifying the value when returning it is a getter/setter whose value is coupled to the StrokeValue being specified
        /// </summary>
        [ViewLayout("0,0", 2, 0)] 
        [ViewProperty]
        bool AutomaticStrokeCalculation
        {
            // The setter exists because the device may omit this value. It is kept consistent with
            // whether StrokeValue is specified.
            get;
            set;
        }

        /// <summary>
        /// This value is optional according to the data model (and constraint however only relevant when synchronizatioon of pump strokes is supported.
        /// As sample is not specifying the value when returning it is a getter/setter whose value is coupled to the StrokeValue being specified
        /// </summary>
        [ViewLayout("1,0", 3, 0)]
        [ViewProperty, ViewLimits("MINIMUMSTROKE_LIMITS", MinimumStrokeCapability.MINIMUM_STROKE_MIN_VALUE, MinimumStrokeCapability.MINIMUM_STROKE_MAX_VALUE, MinimumStrokeCapability.MINIMUM_STROKE_USER_DEFAULTS_MIN_VALUE, MinimumStrokeCapability.MINIMUM_STROKE_USER_DEFAULTS_MAX_VALUE)]
        double StrokeValue
        {
            get;
            set;
        }

        /// <summary>
        /// False means the stroke is not sent, which goes with automatic stroke calculation.
        /// </summary>
        bool StrokeValueSpecified
        {
            get;
        }

        string StrokeValue_FormatString
        {
            get;
        }

        string StrokeValue_InputMask
        {
            get;
        }

        string StrokeValue_Unit
        {
            get;
        }
    }
}
