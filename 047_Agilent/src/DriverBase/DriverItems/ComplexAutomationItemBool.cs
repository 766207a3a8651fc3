/*
 * Turns the abstract item into a boolean one. The default from GetDefault is read once and cached,
 * and each CreateDefaultValue call returns a new boolean value tagged with the item ID. Untyped
 * writes are cast to the boolean value interface before they reach the typed SetWriteCacheValue.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of type Boolean
    /// </summary>
    public abstract class ComplexAutomationItemBool<TConfig, TData>: ComplexAutomationItem<TConfig, TData>, IAutomationItemBool
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region default

        protected abstract bool GetDefault();

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new ExtCBoolValue(ID, m_default);
        }
        private bool m_default;
        private bool m_defaultInitialized;

        private void InitDefault()
        {
            if (!m_defaultInitialized)
            {
                m_defaultInitialized = true;
                m_default = GetDefault();
            }
        }

        #endregion

        protected abstract Result32 SetWriteCacheValue(IAutomationItemValueBool value, eResultEnum rollbackSeverity);
        /// <summary>
        /// A value that does not implement IAutomationItemValueBool throws InvalidCastException
        /// here.
        /// </summary>
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueBool)value, rollbackSeverity);
        }

        /// <summary>
        /// Boolean items report empty units.
        /// </summary>
        protected sealed override string GetUnits()
        {
            return string.Empty;
        }
    }
}
