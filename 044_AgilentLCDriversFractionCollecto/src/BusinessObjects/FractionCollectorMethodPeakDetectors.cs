/*
 * Keeps the list of peak detector method entries for a fraction collector method in step with
 * another business object and with its serializer form. Each instance belongs to a root method and
 * either holds infrastructure data or holds values with lower limit, upper limit, default and full
 * default counterparts. When the list is filled from another object or from a serializer, each new
 * element is built by CreatePeakDetector. That method pairs the element with the entry at the same
 * index in each counterpart list, or with a fresh empty entry of the matching data type when that
 * list is too short. The editable list and the read-only interface view both read the same field.
 */
using System.Collections;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
    {
    #region Class - FractionCollectorMethodPeakDetectors

    /// <summary>
    /// methods for fractioncollector - Business Object
    /// </summary>
    public sealed class FractionCollectorMethodPeakDetectors : MethodPart, IFractionCollectorMethodPeakDetectors
        {
        #region Fields

        /// <summary>
        /// One object serves as both views: InnerList is the editable binding list returned by
        /// PeakDetector, and the object itself is the read-only list returned through the
        /// interface, so edits made through one are seen by the other.
        /// </summary>
        private BindingListWithReadOnlyInterface<PeakDetectorMethodType, IPeakDetectorMethod> m_peakDetectorField =
            new BindingListWithReadOnlyInterface<PeakDetectorMethodType, IPeakDetectorMethod>();

        #endregion Fields

        #region Constructors / Destructors

        /// <summary>
        /// initializes new FractionCollectorMethodPeakDetectors instance
        /// </summary>
        /// <param name="root">business object root element</param>
        /// <param name="type">data type to create</param>
        public FractionCollectorMethodPeakDetectors(FractionCollectorMethod root, DataType type)
            : base(root, type)
            {
            // Both constructors register the list with the base class, so it is registered however
            // the object is built.
            RegisterNestedObjectList(m_peakDetectorField);
            }

        /// <summary>
        /// initializes new FractionCollectorMethodPeakDetectors instance
        /// </summary>
        /// <param name="root">business object root element</param>
        /// <param name="lower">lower limit</param>
        /// <param name="upper">upper limit</param>
        /// <param name="fullDefault">full default values</param>
        /// <param name="defaultData">driver default values</param>
        public FractionCollectorMethodPeakDetectors(FractionCollectorMethod root, FractionCollectorMethodPeakDetectors lower, FractionCollectorMethodPeakDetectors upper, FractionCollectorMethodPeakDetectors fullDefault, FractionCollectorMethodPeakDetectors defaultData)
              : base(root, lower, upper, fullDefault, defaultData)
            {
            // The base call takes fullDefault before defaultData, the same order later used when
            // building each element at the end of CreatePeakDetector.
            RegisterNestedObjectList(m_peakDetectorField);
            }

        #endregion Constructors / Destructors

        #region Components

            /// <summary>
            /// list of peakdetectormethods
            /// </summary>
            public BindingList<PeakDetectorMethodType> PeakDetector
            {
            get
                {
                // Callers get the live inner list, not a copy, so adding or removing here changes
                // the data that is copied and serialized.
                return m_peakDetectorField.InnerList;
                }
            }

            /// <summary>
            /// Explicit interface implementation: code holding only
            /// IFractionCollectorMethodPeakDetectors gets the read-only wrapper instead of the
            /// editable list.
            /// </summary>
            IReadOnlyBindingList<IPeakDetectorMethod> IFractionCollectorMethodPeakDetectors.PeakDetector
            {
            get
                {
                return m_peakDetectorField;
                }
            }

        #endregion Components

        /// <summary>
        /// creates serializer object
        /// </summary>
        /// <returns>new serializer object</returns>
        protected override object CreateSerializerObject()
            {
            // Qualified with Serializer because the serializer class has the same name as this
            // business object class.
            return new Serializer.FractionCollectorMethodPeakDetectors();
            }

        #region Copy

        /// <summary>
        /// Element factory handed to ListHelper; the index selects which entry of each counterpart
        /// list the new element is tied to.
        /// </summary>
        private PeakDetectorMethodType CreatePeakDetector(System.Type type, int index)
            {
            FractionCollectorMethod root = (FractionCollectorMethod)Root;
            // Infrastructure data carries no limits, so a plain element of the same data type is
            // returned and the counterparts are never read.
            if (ContainsInfrastructureData)
                {
                return new PeakDetectorMethodType(root, TypeOfData);
                }

            // The casts require the counterparts to be of this class; a null counterpart would
            // fail at its Count check below.
            FractionCollectorMethodPeakDetectors lowerLimit = (FractionCollectorMethodPeakDetectors)LowerLimit;
            FractionCollectorMethodPeakDetectors upperLimit = (FractionCollectorMethodPeakDetectors)UpperLimit;
            FractionCollectorMethodPeakDetectors defaultData = (FractionCollectorMethodPeakDetectors)Default;
            FractionCollectorMethodPeakDetectors fullDefault = (FractionCollectorMethodPeakDetectors)FullDefault;

            PeakDetectorMethodType localLower, localUpper, localDefault, localFullDefault;
            // Each of the four checks falls back independently: with index 3, a lower limit list
            // of 2 entries and an upper limit list of 5, localLower is a new empty LowerLimit
            // entry while localUpper is the existing entry at position 3; a negative index falls
            // back for all four.
            if ((index >= 0) && (index < lowerLimit.PeakDetector.Count))
                {
                localLower = lowerLimit.PeakDetector[index];
                }
            else
                {
                localLower = new PeakDetectorMethodType(root, DataType.LowerLimit);
                }
            if ((index >= 0) && (index < upperLimit.PeakDetector.Count))
                {
                localUpper = upperLimit.PeakDetector[index];
                }
            else
                {
                localUpper = new PeakDetectorMethodType(root, DataType.UpperLimit);
                }
            if ((index >= 0) && (index < defaultData.PeakDetector.Count))
                {
                localDefault = defaultData.PeakDetector[index];
                }
            else
                {
                localDefault = new PeakDetectorMethodType(root, DataType.Default);
                }
            if ((index >= 0) && (index < fullDefault.PeakDetector.Count))
                {
                localFullDefault = fullDefault.PeakDetector[index];
                }
            else
                {
                localFullDefault = new PeakDetectorMethodType(root, DataType.FullDefault);
                }
            // Full default is passed before default, matching the parameter order of this class's
            // own limits constructor.
            return new PeakDetectorMethodType(root, localLower, localUpper, localFullDefault, localDefault);
            }

        /// <summary>
        /// Creates a new instance of the <see cref="PeakDetectorMethodType"/> class.
        /// </summary>
        public PeakDetectorMethodType CreateNewPeakDetector(PeakDetectorMethodType infrastructurePeakDetector, int index)
            {
            // Same steps as CreatePeakDetector; the only difference is that infrastructure data
            // passes infrastructurePeakDetector into the new element, while the limited path does
            // not use that argument.
            FractionCollectorMethod root = (FractionCollectorMethod)Root;
            if (ContainsInfrastructureData)
                {
                return new PeakDetectorMethodType(root, TypeOfData, infrastructurePeakDetector);
                }

            FractionCollectorMethodPeakDetectors lowerLimit = (FractionCollectorMethodPeakDetectors)LowerLimit;
            FractionCollectorMethodPeakDetectors upperLimit = (FractionCollectorMethodPeakDetectors)UpperLimit;
            FractionCollectorMethodPeakDetectors defaultData = (FractionCollectorMethodPeakDetectors)Default;
            FractionCollectorMethodPeakDetectors fullDefault = (FractionCollectorMethodPeakDetectors)FullDefault;

            PeakDetectorMethodType localLower, localUpper, localDefault, localFullDefault;
            if ((index >= 0) && (index < lowerLimit.PeakDetector.Count))
                {
                localLower = lowerLimit.PeakDetector[index];
                }
            else
                {
                localLower = new PeakDetectorMethodType(root, DataType.LowerLimit);
                }
            if ((index >= 0) && (index < upperLimit.PeakDetector.Count))
                {
                localUpper = upperLimit.PeakDetector[index];
                }
            else
                {
                localUpper = new PeakDetectorMethodType(root, DataType.UpperLimit);
                }
            if ((index >= 0) && (index < defaultData.PeakDetector.Count))
                {
                localDefault = defaultData.PeakDetector[index];
                }
            else
                {
                localDefault = new PeakDetectorMethodType(root, DataType.Default);
                }
            if ((index >= 0) && (index < fullDefault.PeakDetector.Count))
                {
                localFullDefault = fullDefault.PeakDetector[index];
                }
            else
                {
                localFullDefault = new PeakDetectorMethodType(root, DataType.FullDefault);
                }

            return new PeakDetectorMethodType(root, localLower, localUpper, localFullDefault, localDefault);
            }

        /// <summary>
        /// copies the data of src into this object
        /// </summary>
        /// <param name="src">business object with data to copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
            {
            base.OnCopyFrom(src);
            // Base data is copied first, then the list; src must be of this class or the cast
            // throws, and CreatePeakDetector is given as the factory for any elements the copy has
            // to create.
            ListHelper.CopyFrom<PeakDetectorMethodType>(PeakDetector, ((FractionCollectorMethodPeakDetectors)src).PeakDetector, CreatePeakDetector);
            }

        /// <summary>
        /// copies the data of the serializer object into this object
        /// </summary>
        /// <param name="serObj">serializer object to copy from</param>
        protected override void OnCopyFromSerializer(object serObj)
            {
            base.OnCopyFromSerializer(serObj);
            // The serializer's list is passed as a plain IEnumerable, and new elements again come
            // from CreatePeakDetector so they are tied to the counterparts at their index.
            ListHelper.CopyFromSerializer<PeakDetectorMethodType>(PeakDetector, (IEnumerable)((Serializer.FractionCollectorMethodPeakDetectors)serObj).PeakDetector, CreatePeakDetector);
            }

        /// <summary>
        /// copies the data of the business objects into the serializer object
        /// </summary>
        /// <param name="serObj">destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
            {
            // Base data is written first, then the serializer's PeakDetector property is assigned
            // a list converted from the current elements.
            base.OnCopyToSerializer(serObj);
            ((Serializer.FractionCollectorMethodPeakDetectors)serObj).PeakDetector = ListHelper.CopyToSerializer<PeakDetectorMethodType, Serializer.PeakDetectorMethodType>(PeakDetector, true);
            }

        #endregion Copy
        }

    #endregion Class - FractionCollectorMethodPeakDetectors
    }
