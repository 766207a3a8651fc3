/*
 * Holds a method's solvent composition as a list of solvent elements, one per configured pump
 * module, next to lower-limit, upper-limit, default and full-default objects of the same type.
 * Both constructors fill the list up to the configured module count through CreateSolventElement,
 * which ties each new element to the element at the same index in each limit and default object,
 * or to a fresh one when that list is shorter. The list is registered through
 * RegisterNestedObjectList, and the copy and serializer overrides rebuild it with the same
 * factory. CopyToSubMethod and CopyFromSubMethod map elements onto a pump sub-method's composition
 * by each element's PumpChannel.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Represent the solvent composition
    /// </summary>
    public sealed class SolventCompositionType : MethodPart, ISolventCompositionType
    {
        /// <summary>
        /// Hides the base Root with the concrete method type so CreateSolventElement can pass it to
        /// the SolventElementType constructors without casting.
        /// </summary>
        private new PrepPumpClusterMethod Root
        {
            get { return (PrepPumpClusterMethod)base.Root; }
        }

        #region Members

        /// <summary>
        /// Backs both views: SolventElements returns its InnerList, and the interface property
        /// returns the wrapper itself.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SolventElementType, ISolventElement> m_solventElements = new BindingListWithReadOnlyInterface<SolventElementType, ISolventElement>();

        #endregion

        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="SolventCompositionType"/> class.
        /// Constructor
        /// </summary>
        /// <param name="root">the root object</param>
        /// <param name="type">border type</param>
        public SolventCompositionType(PrepPumpClusterMethod root, DataType type)
            : base(root, type)
        {
            // make sure all available pumps are represented at least once
            for (int i = m_solventElements.Count; i < root.Configuration.PumpSubConfigs.NumberOfConfiguredModules; i++)
            {
                // The loop starts at the current Count, which is zero for a freshly built list, so
                // with two configured modules it adds elements for indices 0 and 1; with zero
                // modules it adds none.
                m_solventElements.Add(CreateSolventElement(typeof(SolventElementType), i));
            }
            RegisterNestedObjectList(m_solventElements);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SolventCompositionType"/> class.
        /// Constructor
        /// </summary>
        /// <param name="root">the root object</param>
        /// <param name="lower">lower limit object</param>
        /// <param name="upper">upper limit object</param>
        /// <param name="fullDefault">full default</param>
        /// <param name="defaultValue">default object</param>
        public SolventCompositionType(PrepPumpClusterMethod root, SolventCompositionType lower, SolventCompositionType upper, SolventCompositionType fullDefault, SolventCompositionType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // make sure all available pumps are represented at least once
            for (int i = m_solventElements.Count; i < root.Configuration.PumpSubConfigs.NumberOfConfiguredModules; i++)
            {
                m_solventElements.Add(CreateSolventElement(typeof(SolventElementType), i));
            }
            RegisterNestedObjectList(m_solventElements);
        }


        #endregion

        #region Methods

        /// <summary>
        /// Limit and default objects themselves (infrastructure data) get a plain element of their
        /// own data type; a regular object gets an element linked to four counterparts found by
        /// index.
        /// </summary>
        internal SolventElementType CreateSolventElement(Type type, int index)
        {
            if (ContainsInfrastructureData)
                return new SolventElementType(Root, TypeOfData, index);

            SolventElementType lower;
            // The range check gives a fallback when a counterpart list is shorter; for example
            // index 2 against a lower limit holding two elements creates a new LowerLimit element.
            if (index >= 0 && index < LowerLimit.SolventElements.Count)
            {
                lower = LowerLimit.SolventElements[index];
            }
            else
            {
                // Fallback counterparts are built without an index, unlike the element returned at
                // the end.
                lower = new SolventElementType(Root, DataType.LowerLimit);
            }

            SolventElementType upper;
            if (index >= 0 && index < UpperLimit.SolventElements.Count)
            {
                upper = UpperLimit.SolventElements[index];
            }
            else
            {
                upper = new SolventElementType(Root, DataType.UpperLimit);
            }

            SolventElementType def;
            if (index >= 0 && index < Default.SolventElements.Count)
            {
                def = Default.SolventElements[index];
            }
            else
            {
                def = new SolventElementType(Root, DataType.Default);
            }

            SolventElementType fullDef;
            if (index >= 0 && index < FullDefault.SolventElements.Count)
            {
                fullDef = FullDefault.SolventElements[index];
            }
            else
            {
                fullDef = new SolventElementType(Root, DataType.FullDefault);
            }

            // Only this element receives the index, which links it to position index in the
            // composition.
            return new SolventElementType(Root, lower, upper, fullDef, def, index);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Binding list containing all solvents
        /// </summary>
        public BindingList<SolventElementType> SolventElements
        {
            get { return m_solventElements.InnerList; }
        }

        #endregion
        #region ISolventCompositionType

        IReadOnlyBindingList<ISolventElement> ISolventCompositionType.SolventElements  
        {
            get { return m_solventElements; }
        }

        #endregion

        #region Overrides and event-handler

        /// <summary>
        /// Creates a specific serializer object
        /// </summary>
        /// <returns>Serializer object or null</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition();
        }

        /// <summary>
        /// Overridden to copy bindinglist items.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SolventCompositionType srcSolventCompType = (SolventCompositionType)src;
            // CreateSolventElement is passed as the factory, so any element ListHelper creates is
            // bound to the limit and default counterparts of its index.
            ListHelper.CopyFrom<SolventElementType>(SolventElements, srcSolventCompType.SolventElements, CreateSolventElement);
        }


        /// <summary>
        /// Overridden to copy to serializer.
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base part is written first, then the element list is converted into serializer
            // elements.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition solventComp = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition)serObj;

            solventComp.SolventElement = ListHelper.CopyToSerializer<SolventElementType, Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType>(SolventElements, true);
        }

        /// <summary>
        /// Overriden to copy from serializer.
        /// </summary>
        /// <param name="serObj">Serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition solventComp = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition)serObj;

            // Rebuilds the list from the serializer data with the same factory used by the
            // constructors and OnCopyFrom.
            ListHelper.CopyFromSerializer<SolventElementType>(SolventElements, solventComp.SolventElement, CreateSolventElement);
        }

        #endregion

        #region SubMethod

        internal void CopyToSubMethod(BindingList<MethodSolventElementType> composition)
        {
            foreach (SolventElementType solventElement in SolventElements)
            {
                // The target entry is chosen by PumpChannel, not by list position, so composition
                // must hold an entry at every element's channel or the BindingList indexer throws
                // ArgumentOutOfRangeException.
                solventElement.CopyToSubMethod(composition[solventElement.PumpChannel]);
            }

            //other solvents have to be initialized correctly to 0 %
            if (SolventElements.Count < composition.Count )
            {
                // Entries past the element count are set as used at 0 % with an empty user name;
                // for example two elements and four entries zero entries 2 and 3.
                for (int i = SolventElements.Count; i < composition.Count; i++)
                {
                    composition[i].Used = true;
                    composition[i].Percentage = 0.0;
                    composition[i].Channel1UserName = string.Empty;
                }
            }
        }

        internal void CopyFromSubMethod(BindingList<MethodSolventElementType> composition)
        {
            foreach (SolventElementType solventElement in SolventElements)
            {
                // Only entries matching an element's PumpChannel are read; any other composition
                // entries are ignored.
                solventElement.CopyFromSubMethod(composition[solventElement.PumpChannel]);
            }

        }
        #endregion

        /// <summary>
        /// The limit and default accessors are excluded from limit checks and reports;
        /// CreateSolventElement reads their SolventElements lists by index.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new SolventCompositionType LowerLimit { get { return (SolventCompositionType)base.LowerLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SolventCompositionType UpperLimit { get { return (SolventCompositionType)base.UpperLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SolventCompositionType Default { get { return (SolventCompositionType)base.Default; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SolventCompositionType FullDefault { get { return (SolventCompositionType)base.FullDefault; } }
    }
}
