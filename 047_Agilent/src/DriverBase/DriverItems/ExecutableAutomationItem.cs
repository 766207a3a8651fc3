/*
 * Base for automation items that are executed rather than read or written: they take input
 * parameters and fill output parameters. Parameter descriptors come from the subclass's
 * GetInputParameters and GetOutputParameters and are wrapped once, on first use, into private
 * ParamCollection descriptors. Execution converts the incoming value collection into a dictionary
 * keyed by parameter ID, creates an empty output collection bound to the output descriptor and
 * hands both to the subclass's ExecuteOnWriteCache. Items accept only the Execute access mode, and
 * the value-reading and value-writing paths of the base class throw.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ExecutableAutomationItem<TConfig, TData> : AutomationItem<TConfig, TData>, IExecutableAutomationItem
      where TConfig : IConfiguration
      where TData : IBusinessObject
    {
        #region Parameter descriptor
        /// <summary>
        /// Collection descriptor over a fixed parameter list, built with optional false and unique
        /// true. Default contents come from a delegate, so one class serves both input and output
        /// lists.
        /// </summary>
        private class ParamCollection : AutomationItemArgumentDescriptorCollection
        {
            private readonly Dictionary<string, IAutomationItemDescriptor> m_parameters = new Dictionary<string, IAutomationItemDescriptor>();
            private readonly AddDefaultElementsDelegate m_addDefaultElements;

            public ParamCollection(
              ExecutableAutomationItem<TConfig, TData> parent,
              string id,
              string name,
              List<IAutomationItemDescriptor> parameters,
              AddDefaultElementsDelegate addDefaultElements)
              : base(parent, id, name, false, true)
            {
                m_addDefaultElements = addDefaultElements;
                foreach (var param in parameters)
                {
                    // A repeated parameter ID overwrites the dictionary entry, but both
                    // descriptors are still appended to PossibleElements.
                    m_parameters[param.ID] = param;
                    this.AddElement(param);
                }
            }

            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                m_addDefaultElements(defaultValue);
            }

            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                IAutomationItemDescriptor parameter;
                // An unknown ID yields null rather than an exception; the default value of the
                // matching parameter descriptor is returned otherwise.
                if (!m_parameters.TryGetValue(entryID, out parameter))
                {
                    return null;
                }
                else
                {
                    return parameter.CreateDefaultValue();
                }
            }
        }

        private delegate void AddDefaultElementsDelegate(IAutomationItemValueCollection defaultValue);
        #endregion

        #region Data
        private bool m_parameterCacheInitialized = false;
        private IAutomationItemDescriptorCollection m_inputParameters;
        private IAutomationItemDescriptorCollection m_outputParameters;
        #endregion

        #region Virtual Methods
        protected abstract void AddDefaultInputParameters(IAutomationItemValueCollection defaultInputParameters);
        /// <summary>
        /// Not virtual, so subclasses cannot override it, and default output collections always
        /// start empty.
        /// </summary>
        protected void AddDefaultOutputParameters(IAutomationItemValueCollection defaultOutputParameters)
        {
        }

        protected abstract List<IAutomationItemDescriptor> GetInputParameters();
        protected abstract List<IAutomationItemDescriptor> GetOutputParameters();

        protected abstract CachableResult ExecuteOnWriteCache(Dictionary<string, IAutomationItemValue> inParameters, IAutomationItemValueCollection outParameters);
        #endregion

        /// <summary>
        /// Builds both descriptors at most once per instance. InputParameters, OutputParameters and
        /// execution all call it first, so their order does not matter.
        /// </summary>
        private void InitParameterCache()
        {
            if (!m_parameterCacheInitialized)
            {
                m_parameterCacheInitialized = true;
                m_inputParameters = new ParamCollection(this, "InputParameters", "@@Input parameters", GetInputParameters(), new AddDefaultElementsDelegate(AddDefaultInputParameters));
                m_outputParameters = new ParamCollection(this, "OutputParameters", "@@Output parameters", GetOutputParameters(), new AddDefaultElementsDelegate(AddDefaultOutputParameters));
            }
        }

        #region Overridden members

        protected override void OnInit()
        {
            base.OnInit();
            // Rejects every access mode other than Execute once initialisation reaches this item.
            if (AccessMode != CachableValueAccessMode.Execute)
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
            get { return string.Empty; }
        }

        public virtual bool ConfigConditionFulfilled()
        {
            return true;
        }

        protected sealed override CachableResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters)
        {
            InitParameterCache();

            // The output collection starts empty and is bound to the output descriptor, so the
            // subclass can add entries by ID with AddNewEntry.
            outParameters = new AutomationItemValueCollection(m_outputParameters);

            Dictionary<string, IAutomationItemValue> inParametersHash = new Dictionary<string, IAutomationItemValue>();
            foreach (IAutomationItemValue inParamValue in inParameters.Entries)
            {
                // If two input values share an ID, the later one wins. For example, entries "A" =
                // 1 and then "A" = 2 leave only 2 under "A".
                inParametersHash[inParamValue.ID] = inParamValue;
            }

            return this.ExecuteOnWriteCache(inParametersHash, outParameters);
        }

        /// <summary>
        /// This property does not get called - execute items don't have values that change over time.
        /// </summary>
        protected override CachableResult GetCurrentValue(out IAutomationItemValue value)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// This property does not get called - execute items don't have values that change over time.
        /// </summary>
        protected override CachableResult SetWriteCacheValue(IAutomationItemValue value, CachableResultEnum rollbackSeverity)
        {
            throw new InvalidOperationException();
        }
        #endregion

        #region Implementation of IExecutableAutomationItem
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

        #region IConditionalAutomationItem Members

        /// <summary>
        /// Explicit implementation that forwards to the virtual method, so overrides also apply
        /// when the item is used through the interface.
        /// </summary>
        bool IConditionalAutomationItem.ConfigConditionFulfilled()
        {
            return this.ConfigConditionFulfilled();
        }
        #endregion
        #endregion
    }
}
