/*
 * Binds the generic automation engine to method data and adds a second method BO. That BO is built
 * when the cache is created and supplies the full default method, the lower and upper limit
 * objects, property names and the consistency check. The edited method data itself still comes
 * from the BO passed to GetData.
 */
using System;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Automation engine for Method type object values. 
    /// Supports all user interface features like reading values, writing values, obtaining limits, defaults, available item descriptors and more.
    /// </summary>
    public class MethodAutomationEngine<
                                            TMethBO, 
                                            TMethObj, 
                                            TItemsBO> :
                        AutomationEngine<   TMethBO, 
                                            TMethObj,
                                            TItemsBO> 
                                            where TMethBO : class, IGenericMethodBO
                                            where TMethObj : MethodBaseType
                                            where TItemsBO : DriverItemsBaseBO
    {
        /// <summary>
        /// Assigned only in OnCreateCache; every member below that reads it throws
        /// NullReferenceException if used before the cache is created.
        /// </summary>
        private TMethBO m_methodBO;

        public MethodAutomationEngine(IGenericConfigBO configBO,
                                      AutomationEngineMode mode,
                                      Object category)
            : base(configBO, mode, category)
        {
        }

        protected override string DriverItemsXmlResource
        {
            get { return this.ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.MethodDriverItems; }
        }

        protected override TMethObj GetData(TMethBO dataBO)
        {
            return (TMethObj)dataBO.Method ;
        }

        protected override void OnCreateCache()
        {
            base.OnCreateCache();
            // Activator needs a public TMethBO constructor with one parameter that ConfigBO fits;
            // otherwise it throws MissingMethodException.
            m_methodBO = (TMethBO)Activator.CreateInstance(typeof (TMethBO), new object[]{ConfigBO});
        }

       protected override TMethObj DataObjectFullDefault
        {
            get { return (TMethObj)m_methodBO.FullDefaultMethod; }
        }

        /// <summary>
        /// The lower and upper limits come from the cached method BO and are cast to TMethObj, just
        /// like the full default.
        /// </summary>
        protected override TMethObj DataObjectLowerLimits
        {
            get { return (TMethObj)m_methodBO.LowerLimits; }
        }

        protected override TMethObj DataObjectUpperLimits
        {
            get { return (TMethObj)m_methodBO.UpperLimits; }
        }

        protected override String GetPropertyName(String propertyPath)
        {
            return m_methodBO.GetPropertyName(propertyPath);
        }

        protected override void ValidateData(TMethObj data)
        {
            // Clears the method BO's validation error lists, then runs the consistency check on
            // data with both flags true; nothing is returned to the caller.
            m_methodBO.ClearValidationErrorlists();
            m_methodBO.IsMethodConsistent(data, true /* performAllChecks */, true /* consistencyCheckOnly */);
        }
    }
}
