/*
 * Provides the typed base for a driver automation item. The host calls the IAutomationItem
 * members, which forward to protected abstract methods that derived items implement. Init must run
 * first: it stores the item ID, the access mode, the configuration and two data roots (current
 * data and write cache), then calls OnInit so derived classes can react once these are in place.
 * Derived items reach the stored objects through the protected Config, CurrentDataRoot and
 * DataRootWriteCache properties. They can turn IDataErrorInfo validation into a Result32 with
 * ValidateValueUsingIDataErrorInfo.
 */
using System.ComponentModel;
using System.Reflection;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Abstract base class for automation items of the actual driver
    /// </summary>
    /// <remarks>
    /// Set up as much as possible by the framework in Init (m_id/accessMode/configuration/currentDataRoot/dataRootWriteCache) although the accessMode is checked to be correct
    /// </remarks>
    public abstract class AutomationItem<TConfig, TData>: IAutomationItem
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region IAutomationItem Members

        /// <summary>
        /// Casts the untyped arguments to the generic types. A configuration or data root of
        /// another type makes the cast throw before any field is set.
        /// </summary>
        void IAutomationItem.Init(string id, eItemAccessMode accessMode, IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache)
        {
            Init(id, accessMode, (TConfig)configuration, (TData)currentDataRoot, (TData)dataRootWriteCache);
        }

        private string m_id;
        private eItemAccessMode m_accessMode;

        public string ID
        {
            get => m_id;
        }

        public eItemAccessMode AccessMode
        {
            get => m_accessMode;
        }

        /// <summary>
        /// Each explicit interface member below only forwards to its protected abstract
        /// counterpart. Derived classes therefore implement the typed protected versions and never
        /// the interface itself.
        /// </summary>
        Result32 IAutomationItem.GetCurrentValue(out IAutomationItemValue value)
        {
            return GetCurrentValue(out value);
        }

        Result32 IAutomationItem.SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue(value, rollbackSeverity);
        }

        Result32 IAutomationItem.CheckWriteCacheValidationResult()
        {
            return CheckWriteCacheValidationResult();
        }

        Result32 IAutomationItem.ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            return ExecuteOnWriteCache(inParameters, out outParameters);
        }

        Result32 IAutomationItem.CheckCurrent()
        {
            return CheckCurrent();
        }

        #endregion

        protected abstract Result32 GetCurrentValue(out IAutomationItemValue value);
        protected abstract Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity);
        protected abstract Result32 CheckWriteCacheValidationResult();
        protected abstract Result32 ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters);
        protected abstract Result32 CheckCurrent();

        public abstract string Name { get; }
        public abstract string Units { get; }
        public abstract IAutomationItemValue CreateDefaultValue();


        /// <summary>
        /// Fields are assigned before OnInit runs, so an override of OnInit can already read ID,
        /// AccessMode, Config and both data roots. Calling Init again replaces all five values and
        /// runs OnInit again.
        /// </summary>
        public void Init(string id, eItemAccessMode accessMode, TConfig configuration, TData currentDataRoot, TData dataRootWriteCache)
        {
            m_id = id;
            m_accessMode = accessMode;
            m_config = configuration;
            m_currentDataRoot = currentDataRoot;
            m_dataRootWriteCache = dataRootWriteCache;

            OnInit();
        }

        private TConfig m_config; 
        private TData m_currentDataRoot;
        private TData m_dataRootWriteCache;

        protected TConfig Config
        {
            get => m_config;
        }

        protected TData CurrentDataRoot
        {
            get => m_currentDataRoot;
        }

        protected TData DataRootWriteCache
        {
            get => m_dataRootWriteCache;
        }

        /// <summary>
        /// IDataErrorInfo returns the error text for the named property; null or empty means valid
        /// and yields the shared Ok result. Otherwise the result is InvalidValue, built from this
        /// item's ID, the current property value and the error text.
        /// </summary>
        protected Result32 ValidateValueUsingIDataErrorInfo(IDataErrorInfo owner, string propertyName)
        {
            string error = owner[propertyName];

            if (!string.IsNullOrEmpty(error))
            {
                // The property is read back by reflection only to put the rejected value into the
                // message. This assumes propertyName names a public property; a null value is
                // reported as an empty string.
                PropertyInfo info = owner.GetType().GetProperty(propertyName);
                object value = info.GetValue(owner, null);
                return Result.InvalidValue(ID, value?.ToString() ?? string.Empty, error);
            }

            return Result.Ok();
        }

        /// <summary>
        /// Empty hook called at the end of Init; ComplexAutomationItem overrides it to check the
        /// access mode.
        /// </summary>
        protected virtual void OnInit()
        {
        }
    }
}
