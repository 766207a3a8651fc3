/*
 * Boolean item type that fixes units to an empty string. The default is fetched once from
 * GetDefault and reused by every CreateDefaultValue call. The untyped SetWriteCacheValue is sealed
 * to cast to IAutomationItemValueBool and forward to the typed hook, so passing a value of another
 * type throws InvalidCastException.
 */
namespace Agilent.DriverBase.DriverItems 
{
    public abstract class ComplexAutomationItemBool<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorBool
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        #region implementation hooks

        protected abstract bool GetDefault();
        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity);

        #endregion

        #region IAutomationItemDescriptor

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();

            return new AutomationItemValueBool(ID, m_default);
        }

        #endregion IAutomationItemDescriptor

        #region Initializes

        /// <summary>
        /// Calls GetDefault at most once; later CreateDefaultValue calls reuse the cached bool.
        /// </summary>
        private void InitDefault()
        {
            if (!m_defaultInitialized)
            {
                m_defaultInitialized = true;

                m_default = GetDefault();
            }
        }


        private bool m_default;
        private bool m_defaultInitialized;

        #endregion

        #region IAutomationItem
        /// <summary>
        /// Sealed so subclasses implement only the typed overload; the cast throws for values that
        /// are not IAutomationItemValueBool.
        /// </summary>
        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueBool)value, rollbackSeverity);
        }

        #endregion


        protected sealed override string GetUnits()
        {
            return string.Empty;
        }
    }

} // namespace
