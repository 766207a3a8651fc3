/*
 * Narrows AutomationItem to value items. Init accepts only read, write or read-write access,
 * Execute is sealed off and always throws, and units are fetched once from GetUnits and cached.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Abstract base class for complex automation items of the actual driver
    /// </summary>
    public abstract class ComplexAutomationItem<TConfig, TData>: AutomationItem<TConfig, TData>, IComplexAutomationItem
        where TConfig : IConfiguration
        where TData : IBusinessObject
    {
        #region IComplexAutomationItem Members

        /// <summary>
        /// Forwards to the public virtual method, so overrides in derived classes are also reached
        /// through the interface.
        /// </summary>
        bool IComplexAutomationItem.ConfigConditionFulfilled()
        {
            return ConfigConditionFulfilled();
        }

        #endregion

        #region configuration condition

        /// <summary>
        /// determines if the item is "active" (see section "Only certain parameters are configurable" in Concepts\RapidFramework.doc)
        /// </summary>
        public virtual bool ConfigConditionFulfilled()
        {
            // By default the item counts as active; derived classes override this to make it
            // depend on the configuration.
            return true;
        }

        #endregion

        #region units

        protected abstract string GetUnits();

        public override string Units
        {
            get
            {
                InitUnits();
                return m_units;
            }
        }

        private string m_units;
        private bool m_unitsInitialized;

        /// <summary>
        /// A separate flag marks the cache as filled, so GetUnits runs at most once even when it
        /// returns null.
        /// </summary>
        private void InitUnits()
        {
            if (!m_unitsInitialized)
            {
                m_unitsInitialized = true;
                m_units = GetUnits();
            }
        }

        #endregion

        /// <summary>
        /// Runs from Init after the fields are set. Any other access mode, such as Execute, throws
        /// ArgumentException out of Init.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            if (this.AccessMode != eItemAccessMode.ReadOnly &&
                this.AccessMode != eItemAccessMode.ReadWrite &&
                this.AccessMode != eItemAccessMode.WriteOnly)
            {
                throw new ArgumentException("Unsupported access mode");
            }
        }

        /// <summary>
        /// Sealed so no value item can support execution; a call throws NotSupportedException
        /// instead of returning a result.
        /// </summary>
        protected sealed override Result32 ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            throw new NotSupportedException("Execute is not supported on this automation item");
        }
    }
}
