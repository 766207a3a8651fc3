/*
 * Abstract MethodPart subtype that implements IModelParameterBase but adds no members; both
 * constructors pass their arguments unchanged to the base class.
 */
namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public abstract class ModelParameterBase : DriverBase.DriverBaseBO.MethodPart, IModelParameterBase
    {
        protected ModelParameterBase(LCBaseBO.LCMethodBaseType root, DataType type)
            : base(root, type) { }

        /// <summary>
        /// The lower, upper, fullDefault and defaultValue instances go straight to the base
        /// constructor with no checks here.
        /// </summary>
        protected ModelParameterBase(LCBaseBO.LCMethodBaseType root, ModelParameterBase lower, ModelParameterBase upper, ModelParameterBase fullDefault, ModelParameterBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
    }
}
