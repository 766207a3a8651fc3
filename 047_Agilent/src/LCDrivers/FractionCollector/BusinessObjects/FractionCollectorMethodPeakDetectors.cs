using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LabDeviceToolkit.Common;
using SchemaClass = Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Class for the method peak detector information.
    /// </summary>
    public sealed class FractionCollectorMethodPeakDetectors : MethodPart, IFractionCollectorMethodPeakDetectors
    {
        #region Constructors
        
        /// <summary>
        ///  Constructor for Limits.
        /// </summary>
        /// <param name="root">Underlying (logical) method for the limits.</param>
        /// <param name="type">Type of data (LowerLimit, UpperLimit, or FullDefault).</param>
        public FractionCollectorMethodPeakDetectors(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
            // The list is registered with the base class so that it is part of the nested object
            // handling. Both constructors have to do this, or one kind of object would leave the
            // list out.
            RegisterNestedObjectList(m_peakDetectorField);
        }

        /// <summary>
        ///  Constructor for Instance class.
        /// </summary>
        /// <param name="root">Underlying (logical) method for for the instance.</param>
        /// <param name="lower">Object containing the lower limit for the instance.</param>
        /// <param name="upper">Object containing the upper limit for the instance.</param>
        /// <param name="fullDefault">Object containing the full default for the instance.</param>
        /// <param name="defaultData">Object containing the default for the instance.</param>
        public FractionCollectorMethodPeakDetectors(FractionCollectorMethod root,
            FractionCollectorMethodPeakDetectors lower, FractionCollectorMethodPeakDetectors upper,
            FractionCollectorMethodPeakDetectors fullDefault, FractionCollectorMethodPeakDetectors defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            RegisterNestedObjectList(m_peakDetectorField);
        }

        #endregion construction

        #region properties

        /// <summary>
        /// Collection for the peak detector method. 
        /// </summary>
        public BindingList<PeakDetectorMethodType> PeakDetector
        {
            // This returns the live inner list, so changes made through it change this method
            // object directly.
            get { return m_peakDetectorField.InnerList; }
        }

        /// <summary>
        /// IReadOnlyBindingList collection for the peak detector method. 
        /// </summary>
        IReadOnlyBindingList<IPeakDetectorMethod> IFractionCollectorMethodPeakDetectors.PeakDetector
        {
            // Through the interface, callers get the wrapper that exposes items as
            // IPeakDetectorMethod.
            get { return m_peakDetectorField; }
        }
        #endregion properties

        #region copy

        /// <summary>
        /// Create serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SchemaClass();
        }

        /// <summary>
        /// Create a peak detector BO.
        /// </summary>
        /// <param name="type">Type of BO to create</param>
        /// <param name="index">Index. Must be within the range of one of the underlying lists.</param>
        /// <returns></returns>
        private PeakDetectorMethodType CreatePeakDetector(System.Type type, int index)
        {
            FractionCollectorMethod root = (FractionCollectorMethod)Root;
            // An object holding limit or default data has no companions of its own. Its items are
            // built from the root and the same data type only.
            if (ContainsInfrastructureData)
            {
                return new PeakDetectorMethodType(root, TypeOfData);
            }
            
            // Each of the four companion objects is indexed with the same position, so the new
            // item is paired with the limit, default and full default entries at that index. These
            // casts assume the companions are of this class; any other type throws
            // InvalidCastException.
            FractionCollectorMethodPeakDetectors lowerLimit = (FractionCollectorMethodPeakDetectors)LowerLimit;
            FractionCollectorMethodPeakDetectors upperLimit = (FractionCollectorMethodPeakDetectors)UpperLimit;
            FractionCollectorMethodPeakDetectors defaultData = (FractionCollectorMethodPeakDetectors)Default;
            FractionCollectorMethodPeakDetectors fullDefault = (FractionCollectorMethodPeakDetectors)FullDefault;

            PeakDetectorMethodType ll;
            // An index that is negative or past the end of a companion list does not throw. The
            // item gets a fresh empty entry of the matching data type instead. For example, with
            // index 3 and only 2 lower limit entries, the lower limit is a new LowerLimit object.
            if (index >= 0 && index < lowerLimit.PeakDetector.Count)
                ll = lowerLimit.PeakDetector[index];
            else
                ll = new PeakDetectorMethodType(root, DataType.LowerLimit);
            
            PeakDetectorMethodType ul;
            if (index >= 0 && index < upperLimit.PeakDetector.Count)
                ul = upperLimit.PeakDetector[index];
            else
                ul = new PeakDetectorMethodType(root, DataType.UpperLimit);
            
            PeakDetectorMethodType def;
            if (index >= 0 && index < defaultData.PeakDetector.Count)
                def = defaultData.PeakDetector[index];
            else
                def = new PeakDetectorMethodType(root, DataType.Default);
            
            PeakDetectorMethodType fullDef;
            if (index >= 0 && index < fullDefault.PeakDetector.Count)
                fullDef = fullDefault.PeakDetector[index];
            else
                fullDef = new PeakDetectorMethodType(root, DataType.FullDefault);
            
            // The argument order is lower, upper, full default, default, which differs from the
            // order these were looked up. Swapping fullDef and def would mix up the default and
            // the full default.
            return new PeakDetectorMethodType(root, ll, ul, fullDef, def);
        }

        /// <summary>
        /// Create BO from infrastructure data and append BO to method.
        /// </summary>
        /// <param name="infrastructurePeakDetector"></param>
        /// <param name="index">Index. Must be within the range of one of the underlying lists.</param>
        /// <returns></returns>
        public PeakDetectorMethodType CreateNewPeakDetector(PeakDetectorMethodType infrastructurePeakDetector, int index)
        {
            FractionCollectorMethod root = (FractionCollectorMethod)Root;
            // On a limit or default object, the given object is passed on to the new item and the
            // index is ignored. In the other branch the given object is not used, and only the
            // companion entries at the index are taken.
            if (ContainsInfrastructureData)
            {
                return new PeakDetectorMethodType(root, TypeOfData, infrastructurePeakDetector);
            }
            // This uses the same pairing as CreatePeakDetector. If the index lookup or the
            // argument order changes there, it has to change here as well so both ways of building
            // an item agree.
            FractionCollectorMethodPeakDetectors lowerLimit = (FractionCollectorMethodPeakDetectors)LowerLimit;
            FractionCollectorMethodPeakDetectors upperLimit = (FractionCollectorMethodPeakDetectors)UpperLimit;
            FractionCollectorMethodPeakDetectors defaultData = (FractionCollectorMethodPeakDetectors)Default;
            FractionCollectorMethodPeakDetectors fullDefault = (FractionCollectorMethodPeakDetectors)FullDefault;

            PeakDetectorMethodType ll;
            if (index >= 0 && index < lowerLimit.PeakDetector.Count)
                ll = lowerLimit.PeakDetector[index];
            else
                ll = new PeakDetectorMethodType(root, DataType.LowerLimit);

            PeakDetectorMethodType ul;
            if (index >= 0 && index < upperLimit.PeakDetector.Count)
                ul = upperLimit.PeakDetector[index];
            else
                ul = new PeakDetectorMethodType(root, DataType.UpperLimit);

            PeakDetectorMethodType def;
            if (index >= 0 && index < defaultData.PeakDetector.Count)
                def = defaultData.PeakDetector[index];
            else
                def = new PeakDetectorMethodType(root, DataType.Default);

            PeakDetectorMethodType fullDef;
            if (index >= 0 && index < fullDefault.PeakDetector.Count)
                fullDef = fullDefault.PeakDetector[index];
            else
                fullDef = new PeakDetectorMethodType(root, DataType.FullDefault);
            return new PeakDetectorMethodType(root, ll, ul, fullDef, def);
        }

        /// <summary>
        ///  Copies all property values from source methodModel to current methodModel.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs before the list copy, so the list is copied after the state
            // handled by the base class. The source must be of this class, or the cast throws.
            base.OnCopyFrom(src);
            // CreatePeakDetector is the factory for items that have to be built, so each new item
            // gets the companions at its own index.
            ListHelper.CopyFrom(PeakDetector, ((FractionCollectorMethodPeakDetectors)src).PeakDetector,
                CreatePeakDetector);
        }

        /// <summary>
        /// Create business object from serialized object.
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The items rebuilt from the saved format get their companions by index through the
            // same factory.
            ListHelper.CopyFromSerializer(PeakDetector, ((SchemaClass) serObj).PeakDetector,
                CreatePeakDetector);
        }

        /// <summary>
        /// Create serialized object from business object.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((SchemaClass) serObj).PeakDetector = ListHelper.CopyToSerializer<PeakDetectorMethodType,
                Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType>(PeakDetector, true);
        }

        #endregion copy

        #region datafields

        private readonly BindingListWithReadOnlyInterface<PeakDetectorMethodType, IPeakDetectorMethod>
            m_peakDetectorField =
                new BindingListWithReadOnlyInterface<PeakDetectorMethodType, IPeakDetectorMethod>();
        #endregion datafields
    }
}
