/*
 * Wraps the status's list of peak detector entries. The same DPBindingList backs two views: a
 * mutable BindingList for driver code and a read-only list exposed through
 * IFractionCollectorStatusPeakDetectors. The list is registered as a nested object list in both
 * constructors. Every copy, whether from another instance, from a serializer object or into one,
 * is handed to ListHelper, which uses CreatePeakDetector to build each new element.
 */
using System;
using STS=Agilent.LCDrivers.FractionCollector.Serializer;
using DPBindingList=Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface;
using DPIRO=Agilent.DriverBase.DriverLibrary;
using DPBO=Agilent.DriverBase.DriverBaseBO;
using LCBO=Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorStatusPeakDetectors : DPBO.StatusPart, IFractionCollectorStatusPeakDetectors
    {
        /// <summary>
        /// Initialized inline so the list already exists when either constructor registers it.
        /// </summary>
        private DPBindingList<PeakDetectorStatusType, IPeakDetectorStatus> m_peakDetectorField = new DPBindingList<PeakDetectorStatusType, IPeakDetectorStatus>();

        #region Construction

        public FractionCollectorStatusPeakDetectors(FractionCollectorStatus root) : base(root)
        {
            RegisterNestedObjectList(m_peakDetectorField);
        }

        public FractionCollectorStatusPeakDetectors(FractionCollectorStatus root, FractionCollectorStatusPeakDetectors defaultData):base(root,defaultData)
        {
            RegisterNestedObjectList(m_peakDetectorField);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the inner list itself, so edits made through it change what the read-only
        /// interface view shows.
        /// </summary>
        public System.ComponentModel.BindingList<PeakDetectorStatusType> PeakDetector
        {
            get { return m_peakDetectorField.InnerList; }
        }

        DPIRO.IReadOnlyBindingList<IPeakDetectorStatus> IFractionCollectorStatusPeakDetectors.PeakDetector
        {
            get { return m_peakDetectorField; }
        }

        #endregion

        protected override object CreateSerializerObject()
        {
            return new STS.FractionCollectorStatusPeakDetectors();
        }

        /// <summary>
        /// Builds the element for position index. Its defaults come from the element already at
        /// that index in the root's PeakDetectors list, or from a blank entry when index is out of
        /// range. For example, with two existing entries, index 1 is seeded from entry 1, while
        /// index 3 (or −1) starts from a fresh default.
        /// </summary>
        private PeakDetectorStatusType CreatePeakDetector(Type type, int index)
        {
            PeakDetectorStatusType defaultData = null;
            if ((index >= 0) && (index < ((FractionCollectorStatus)Root).PeakDetectors.PeakDetector.Count))
            {
                defaultData = ((FractionCollectorStatus)Root).PeakDetectors.PeakDetector[index];
            }
            else
            {
                defaultData = new PeakDetectorStatusType((FractionCollectorStatus)Root, null);
            }

            return new PeakDetectorStatusType((FractionCollectorStatus)Root, defaultData);
        }

        protected override void OnCopyFrom(DPBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be a FractionCollectorStatusPeakDetectors; ListHelper aligns this list with
            // src's list and calls CreatePeakDetector for any element it needs to add.
            DPBO.ListHelper.CopyFrom(this.PeakDetector, ((FractionCollectorStatusPeakDetectors)src).PeakDetector, CreatePeakDetector);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            DPBO.ListHelper.CopyFromSerializer(this.PeakDetector, ((LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)serObj).PeakDetector, CreatePeakDetector);
        }

        /// <summary>
        /// Replaces the serializer object's PeakDetector list with one that ListHelper builds from
        /// this list.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)serObj).PeakDetector = DPBO.ListHelper.CopyToSerializer<PeakDetectorStatusType, LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType>(this.PeakDetector,true);
        }
    }


}
