/*
 * Intermediate base for value-holding items. During Init it rejects every access mode except
 * ReadOnly, ReadWrite and WriteOnly, so an Execute item fails at Init. Execution is sealed to
 * always throw NotSupportedException. Units comes from the GetUnits hook, which is called at most
 * once per instance, and the result is cached. ConfigConditionFulfilled defaults to true and is
 * exposed through IComplexAutomationItem.
 */
using System;

namespace Agilent.DriverBase.DriverItems 
{
    public abstract class ComplexAutomationItem<TConfig, TData> : AutomationItem<TConfig, TData>, IComplexAutomationItem
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData : Agilent.DriverBase.DriverBaseBO.IBusinessObject
	{
        #region implementation hooks

        protected override void OnInit()
        {
            base.OnInit();

            switch (AccessMode)
            {
                case DriverItemAccessModeEnum.ReadOnly:
                case DriverItemAccessModeEnum.ReadWrite:
                case DriverItemAccessModeEnum.WriteOnly:
                    break;
                default:
                    throw new ArgumentException("Unsupported access mode");
            }
        }

        protected abstract string GetUnits();

        #endregion

        #region IComplexAutomationItemDescriptor

        public override string Units
        {
            get
            {
                InitUnits();
                return m_units;
            }
        }

        #endregion IComplexAutomationItemDescriptor

        #region Initializes

        /// <summary>
        /// The flag is set before GetUnits is called, so the hook runs at most once even if it
        /// throws.
        /// </summary>
        private void InitUnits()
        {
            if (!m_unitsInitialized)
            {
                m_unitsInitialized = true;

                m_units = GetUnits();
            }
        }

        private string m_units;
        private bool m_unitsInitialized;
        #endregion

        /// <summary>
        /// Overridable condition reported through IComplexAutomationItem; the base always answers
        /// true.
        /// </summary>
        public virtual bool ConfigConditionFulfilled()
        {
            return true;
        }

        #region IAutomationItem

        protected sealed override IAutomationItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            throw new NotSupportedException("Execute is not supported on this automation item");
        }

        #endregion

        #region IComplexAutomationItem

        bool IComplexAutomationItem.ConfigConditionFulfilled()
        {
            return ConfigConditionFulfilled();
        }

        #endregion IComplexAutomationItem
	}

} // namespace
