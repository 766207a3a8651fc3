using System;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.Xml.Serialization;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Holds one sub-method per configured pump, and gives the same list through IPumpSubMethodType
    /// as a read-only view of the interface type.
    /// </summary>
    public sealed class PrepPumpClusterSubMethods : MethodPart, IPumpSubMethodType
    {
        private new PrepPumpClusterMethod Root
        {
            get { return (PrepPumpClusterMethod)base.Root; }
        }

        #region Members
        private readonly BindingListWithReadOnlyInterface<PrepPumpClusterSubMethodType, IPumpSubMethodElement> m_pumpSubMethods = new BindingListWithReadOnlyInterface<PrepPumpClusterSubMethodType, IPumpSubMethodElement>();


        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PrepPumpClusterSubMethods"/> class.
        /// Constructor
        /// </summary>
        /// <param name="root">root object</param>
        /// <param name="type">border type</param>
        public PrepPumpClusterSubMethods(PrepPumpClusterMethod root, DataType type)
            : base(root, type)
        {
            // make sure there are as many pump submethods as there are named configured pumps
            // for example if there are two configured, Binary or HighFlow, pumpA and pumpB
            for (int i = m_pumpSubMethods.Count; i < root.Configuration.PumpSubConfigs.NumberOfConfiguredModules; i++)
            {
                // The type argument is not used by CreateClusterSubMethod; the index ties each
                // sub-method to the limit and default entries with the same position.
                m_pumpSubMethods.Add(CreateClusterSubMethod(typeof(SolventElementType), i));
            }

            // The list is registered only after it is filled, so the base class knows about every
            // per-pump sub-method from the start.
            RegisterNestedObjectList(m_pumpSubMethods);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="PrepPumpClusterSubMethods"/> class.
        /// Constructor
        /// </summary>
        /// <param name="root">root object</param>
        /// <param name="lower">lower limit object</param>
        /// <param name="upper">upper limit object</param>
        /// <param name="fullDefault">full default</param>
        /// <param name="defaultValue">default object</param>
        public PrepPumpClusterSubMethods(PrepPumpClusterMethod root, 
            PrepPumpClusterSubMethods lower, PrepPumpClusterSubMethods upper, PrepPumpClusterSubMethods fullDefault, PrepPumpClusterSubMethods defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // make sure there are as many pump submethods as there are named configured pumps
            // for example if there are two configured, Binary or HighFlow, pumpA and pumpB
            for (int i = m_pumpSubMethods.Count; i < root.Configuration.PumpSubConfigs.NumberOfConfiguredModules; i++)
            {
                // Limit and default objects are passed to the base first, so
                // CreateClusterSubMethod can look up the matching entries of lower, upper and
                // default by index.
                m_pumpSubMethods.Add(CreateClusterSubMethod(typeof(SolventElementType), i));
            }

            RegisterNestedObjectList(m_pumpSubMethods);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the sub-method for one pump index. Where a limit or default object has no entry
        /// at that index, for example a limit with one pump while two are configured, a new object
        /// of that kind is made for the index instead. A negative index always gets new objects.
        /// </summary>
        internal PrepPumpClusterSubMethodType CreateClusterSubMethod(Type type, int index)
        {
            // Limit and default objects hold only their own kind of data, so they get a plain
            // object of the same type and never look up further limits.
            if (ContainsInfrastructureData)
                return new PrepPumpClusterSubMethodType(Root, TypeOfData, index);

            PrepPumpClusterSubMethodType lower;
            if (index >= 0 && index < LowerLimit.PumpSubMethodList.Count)
            {
                lower = LowerLimit.PumpSubMethodList[index];
            }
            else
            {
                lower = new PrepPumpClusterSubMethodType(Root, DataType.LowerLimit, index);
            }

            PrepPumpClusterSubMethodType upper;
            if (index >= 0 && index < UpperLimit.PumpSubMethodList.Count)
            {
                upper = UpperLimit.PumpSubMethodList[index];
            }
            else
            {
                upper = new PrepPumpClusterSubMethodType(Root, DataType.UpperLimit, index);
            }

            PrepPumpClusterSubMethodType def;
            if (index >= 0 && index < Default.PumpSubMethodList.Count)
            {
                def = Default.PumpSubMethodList[index];
            }
            else
            {
                def = new PrepPumpClusterSubMethodType(Root, DataType.Default, index);
            }

            PrepPumpClusterSubMethodType fullDef;
            if (index >= 0 && index < FullDefault.PumpSubMethodList.Count)
            {
                fullDef = FullDefault.PumpSubMethodList[index];
            }
            else
            {
                fullDef = new PrepPumpClusterSubMethodType(Root, DataType.FullDefault, index);
            }

            // The limit and default entries are passed in the same order the base constructor of
            // this class takes them: lower, upper, full default, default.
            return new PrepPumpClusterSubMethodType(Root, lower, upper, fullDef, def, index);
        }

        #endregion

        #region Properties
        /// <summary>
        /// BindingList of pump subConfigs
        /// </summary>
        public BindingList<PrepPumpClusterSubMethodType> PumpSubMethodList
        {
            // Gives the editable inner list. Items added here skip the checks of the read-only
            // view but are still seen by it, because both wrap the same list.
            get { return m_pumpSubMethods.InnerList; }
        }

        #endregion

        #region IPumpSubMethodType
        IReadOnlyBindingList<IPumpSubMethodElement> IPumpSubMethodType.PumpSubMethodList
        {
            // Interface callers get the read-only wrapper and cannot add or remove pumps.
            get { return m_pumpSubMethods; }
        }
        #endregion

        #region Overrides and Event-Handler

        /// <summary>
        /// Creates a specific serializer object
        /// </summary>
        /// <returns>Serializer object or null</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PrepPumpClusterMethodPumpSubMethods();
        }

        /// <summary>
        /// Overridden to copy bindinglist.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PrepPumpClusterSubMethods srcPrepPumpClusterSubMethods = (PrepPumpClusterSubMethods)src;
            // CreateClusterSubMethod is passed as the factory, so items added while the lists are
            // matched in length get the limits and defaults for their index.
            ListHelper.CopyFrom<PrepPumpClusterSubMethodType>(PumpSubMethodList, srcPrepPumpClusterSubMethods.PumpSubMethodList, CreateClusterSubMethod);
        }

        /// <summary>
        /// Overridden to copy from serializer.
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PrepPumpClusterMethodPumpSubMethods methodPumpSubs = (Serializer.PrepPumpClusterMethodPumpSubMethods)serObj;

            // The saved list may have a different length than the configured pumps; missing items
            // are made with the factory so their limits match their index.
            ListHelper.CopyFromSerializer<PrepPumpClusterSubMethodType>(PumpSubMethodList,
                methodPumpSubs.PumpSubMethod, CreateClusterSubMethod);
        }


        /// <summary>
        /// Overridden to copy to serializer
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            Serializer.PrepPumpClusterMethodPumpSubMethods methodPumpSubs = (Serializer.PrepPumpClusterMethodPumpSubMethods)serObj;

            // Unlike the other copy overrides, this one does not call the base before writing the
            // list.
            methodPumpSubs.PumpSubMethod = ListHelper.CopyToSerializer<PrepPumpClusterSubMethodType, Serializer.PumpSubMethodType>(PumpSubMethodList, true);
        }

        #endregion

        #region Special for Pump

        /// <summary>
        /// Copy to submethod.
        /// </summary>
        public void CopyToSubMethod(PumpMethod pumpMethod, int pumpChannel)
        {
            // pumpChannel is a list index; a channel at or above the number of configured pumps
            // throws ArgumentOutOfRangeException.
            PumpSubMethodList[pumpChannel].CopyToSubMethod(pumpMethod);
        }

        /// <summary>
        /// Copy from submethod.
        /// </summary>
        public void CopyFromSubMethod(PumpMethod pumpMethod,int pumpChannel)
        {
            PumpSubMethodList[pumpChannel].CopyFromSubMethod(pumpMethod);
        }

        #endregion


        /// <summary>
        /// Limit and default views are left out of the limit check and the report, since they hold
        /// the bounds themselves and not user values.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterSubMethods LowerLimit { get { return (PrepPumpClusterSubMethods)base.LowerLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterSubMethods UpperLimit { get { return (PrepPumpClusterSubMethods)base.UpperLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterSubMethods FullDefault { get { return (PrepPumpClusterSubMethods)base.FullDefault; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PrepPumpClusterSubMethods Default { get { return (PrepPumpClusterSubMethods)base.Default; } }
    }
}
