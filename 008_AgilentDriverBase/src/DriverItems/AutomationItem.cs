/*
 * Abstract base for one automation item bound to a typed configuration and two typed data roots, a
 * current one and a write cache. Init stores the ID, access mode, configuration and both roots,
 * then calls the OnInit hook. The explicit IAutomationItem members forward to protected abstract
 * hooks, so callers using only the interface reach the subclass logic. The untyped Init casts its
 * arguments to TConfig and TData, and a mismatched object raises InvalidCastException there. Name,
 * Units and CreateDefaultValue stay abstract for subclasses to describe the item.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class AutomationItem<TConfig, TData> : IAutomationItem, IAutomationItemDescriptor
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData   : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        /// <summary>
        /// All fields are assigned before OnInit runs, so an override can already use ID,
        /// AccessMode, Config and both data roots.
        /// </summary>
        public void Init(string id, DriverItemAccessModeEnum accessMode, TConfig configuration, TData currentDataRoot, TData dataRootWriteCache)
        {
            m_id = id;
            m_accessMode = accessMode;
            m_config = configuration;
            m_currentDataRoot = currentDataRoot;
            m_dataRootWriteCache = dataRootWriteCache;

            OnInit();
        }

        #region oImplementationHooks - Protected

        protected TConfig Config
        {
            get { return m_config; }
        }

        protected TData CurrentDataRoot
        {
            get { return m_currentDataRoot; }
        }

        protected TData DataRootWriteCache
        {
            get { return m_dataRootWriteCache; }
        }

        /// <summary>
        /// The IDataErrorInfo indexer returns the error text for the property; a null or empty text
        /// means the value is valid and the shared Ok result is returned. For example, if
        /// owner["Voltage"] returns "out of range" and Voltage is 5, the result is InvalidValue(ID,
        /// "5", "out of range").
        /// </summary>
        protected IAutomationItemResult ValidateValueUsingIDataErrorInfo(IDataErrorInfo owner, string propertyName)
        {
            var validationResult = owner[propertyName];
            if (!string.IsNullOrEmpty(validationResult))
            {
                // The property is read by reflection only to quote the rejected value in the
                // message; a null property value is quoted as an empty string.
                PropertyInfo property = owner.GetType().GetProperty(propertyName);
                object value = property.GetValue(owner, null);

                return AutomationItemResult.InvalidValue(ID, Convert.ToString(value), validationResult);
            }
            
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Default does nothing; overrides should call base.OnInit so checks in intermediate
        /// classes such as ComplexAutomationItem still run.
        /// </summary>
        protected virtual void OnInit()
        {
        }
        #endregion

        #region oImplementationHooks - Abstract

        protected abstract IAutomationItemResult GetCurrentValue(out IAutomationItemValue value);

        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity);

        protected abstract IAutomationItemResult CheckWriteCacheValidationResult();

        protected abstract IAutomationItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters,
                                                            out IAutomationItemValueCollection outParameters);

        protected abstract IAutomationItemResult CheckCurrent();

        #endregion

        #region Implementation

        public string ID          { get { return m_id; } }
        public DriverItemAccessModeEnum AccessMode { get { return m_accessMode; } }

        private string m_id;
        private DriverItemAccessModeEnum m_accessMode;
        private TConfig m_config;
        private TData m_currentDataRoot;
        private TData m_dataRootWriteCache;

        #endregion


        #region IAutomationItem

        void IAutomationItem.Init(string id, DriverItemAccessModeEnum accessMode, Agilent.DriverBase.DriverBaseBO.IConfiguration configuration, Agilent.DriverBase.DriverBaseBO.IBusinessObject currentDataRoot, Agilent.DriverBase.DriverBaseBO.IBusinessObject dataRootWriteCache)
        {
            Init(id, accessMode, (TConfig)configuration, (TData)currentDataRoot, (TData)dataRootWriteCache);
        }

        IAutomationItemResult IAutomationItem.GetCurrentValue(out IAutomationItemValue value)
        {
            return GetCurrentValue(out value);
        }

        IAutomationItemResult IAutomationItem.SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue(value, rollbackSeverity);
        }

        IAutomationItemResult IAutomationItem.CheckWriteCacheValidationResult()
        {
            return CheckWriteCacheValidationResult();
        }

        IAutomationItemResult IAutomationItem.ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            return ExecuteOnWriteCache(inParameters, out outParameters);
        }

        IAutomationItemResult IAutomationItem.CheckCurrent()
        {
            return CheckCurrent();
        }

        #endregion IAutomationItem


        #region IAutomationItemDescriptor

        public abstract string Name { get; }      
        public abstract string Units { get; }

        public abstract IAutomationItemValue CreateDefaultValue();

        #endregion IAutomationItemDescriptor
		
    }
}
