/*
 * Base for automation items that are run rather than read or written. They must have Execute
 * access, and reading, writing or asking for a default value throws. Input and output parameters
 * are described by two private collection descriptors, built once on first use from the subclass's
 * descriptor lists. On execution, the incoming parameter collection is flattened into a dictionary
 * by entry ID. An empty output collection bound to the output descriptor is then handed to the
 * subclass to fill.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ExecutableAutomationItem<TConfig, TData> : AutomationItem<TConfig, TData>, IExecutableAutomationItem
        where TConfig : IConfiguration
        where TData : IBusinessObject
    {
        /// <summary>
        /// Lets a ParamCollection call the owning item's protected default-parameter method without
        /// a separate subclass per item.
        /// </summary>
        private delegate void AddDefaultElementsDelegate(IAutomationItemValueCollection defaultValue);

        /// <summary>
        /// Wraps a list of parameter descriptors as a collection descriptor that is not optional
        /// and is unique. This item is the parent, so the parameters report its access mode.
        /// </summary>
        private class ParamCollection : AutomationItemArgumentDescriptorCollection
        {
            private readonly AddDefaultElementsDelegate m_addDefaultElements;
            private readonly Dictionary<string, IAutomationItemDescriptor> m_parameters = new Dictionary<string, IAutomationItemDescriptor>();

            public ParamCollection(ExecutableAutomationItem<TConfig, TData> parent, string id, string name, List<IAutomationItemDescriptor> parameters, AddDefaultElementsDelegate addDefaultElements)
                : base(parent, id, name, false, true)
            {
                m_addDefaultElements = addDefaultElements;
                foreach (IAutomationItemDescriptor desc in parameters)
                {
                    // The dictionary keeps the last descriptor per ID for CreateElementValue,
                    // while AddElement lists every one.
                    m_parameters[desc.ID] = desc;
                    AddElement(desc);
                }
            }

            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                m_addDefaultElements(defaultValue);
            }

            /// <summary>
            /// Returns null for an ID that is not among the parameters. Otherwise it returns a
            /// fresh default value from that parameter's descriptor.
            /// </summary>
            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                IAutomationItemDescriptor desc;
                if (!m_parameters.TryGetValue(entryID, out desc))
                {
                    return null;
                }
                return desc.CreateDefaultValue();
            }
        }
        private bool m_parameterCacheInitialized;
        private IAutomationItemDescriptorCollection m_inputParameters;
        private IAutomationItemDescriptorCollection m_outputParameters;

        protected abstract void AddDefaultInputParameters(IAutomationItemValueCollection defaultInputParameters);
        protected void AddDefaultOutputParameters(IAutomationItemValueCollection defaultOutputParameters)
        {
            // nothing to do by default
        }

        protected abstract List<IAutomationItemDescriptor> GetInputParameters();
        protected abstract List<IAutomationItemDescriptor> GetOutputParameters();

        protected abstract IAutomationItemResult ExecuteOnWriteCache(Dictionary<string, IAutomationItemValue> inParameters, IAutomationItemValueCollection outParameters);

        private void InitParameterCache()
        {
            if (!m_parameterCacheInitialized)
            {
                // The flag is set first and then both collections are built together, so
                // GetInputParameters and GetOutputParameters each run once.
                m_parameterCacheInitialized = true;
                m_inputParameters = new ParamCollection(this, "InputParameters", "@@Input parameters", GetInputParameters(), AddDefaultInputParameters);
                m_outputParameters = new ParamCollection(this, "OutputParameters", "@@Output parameters", GetOutputParameters(), AddDefaultOutputParameters);
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Any access mode other than Execute is refused with ArgumentException during
            // initialisation.
            if (AccessMode != DriverItemAccessModeEnum.Execute)
            {
                throw new ArgumentException("Unsupported access mode");
            }
        }

        public sealed override IAutomationItemValue CreateDefaultValue()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string Units
        {
            get
            {
                return string.Empty;
            }
        }

        public virtual bool ConfigConditionFulfilled()
        {
            return true;
        }

        protected sealed override IAutomationItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            InitParameterCache();

            // A new empty output collection is made on each call, so results from an earlier
            // execution never carry over.
            outParameters = new AutomationItemValueCollection(m_outputParameters);

            Dictionary<string, IAutomationItemValue> inParams = new Dictionary<string, IAutomationItemValue>();
            // Duplicate IDs keep the last entry: inputs A=1 then A=2 reach the subclass as A=2.
            // The values are the collection's stored objects, not copies.
            foreach (IAutomationItemValue value in inParameters.Entries)
            {
                inParams[value.ID] = value;
            }
            return ExecuteOnWriteCache(inParams, outParameters);
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // Executable items have no value to read or write, so both value paths throw.
            throw new InvalidOperationException();
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new InvalidOperationException();
        }

        public IAutomationItemDescriptorCollection InputParameters
        {
            get
            {
                InitParameterCache();
                return m_inputParameters;
            }
        }

        public IAutomationItemDescriptorCollection OutputParameters
        {
            get
            {
                InitParameterCache();
                return m_outputParameters;
            }
        }

        /// <summary>
        /// Interface calls are routed to the virtual method so that subclass overrides apply.
        /// </summary>
        bool IExecutableAutomationItem.ConfigConditionFulfilled()
        {
            return ConfigConditionFulfilled();
        }
    }
}
