/*
 * Abstract base for pump model parameters that adds no members of its own and forwards both
 * constructors' arguments unchanged to MethodPart.
 */
using System.Collections.Concurrent;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public abstract class ModelParameterBase : MethodPart, IModelParameterBase
    {
        #region Constructors
        protected ModelParameterBase(PumpMethod root, MethodPart.DataType type) : base(root, type) { }
        /// <summary>
        /// Passes the root and the four related parameter instances to the base constructor in
        /// their received order.
        /// </summary>
        protected ModelParameterBase(PumpMethod root, ModelParameterBase lower, ModelParameterBase upper, ModelParameterBase fullDefault, ModelParameterBase defaultValue) : base(root, lower, upper, fullDefault, defaultValue) { }
        #endregion
    }
}
