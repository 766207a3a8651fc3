/*
 * Holds the status list of solvent elements and copies it to and from another instance or a
 * serializer object. ListHelper does the work element by element, with
 * CreateStatusSolventElementType as the factory for new elements. The same backing list is exposed
 * twice: as a mutable BindingList through the public property and as a read-only view through the
 * interface.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	public sealed class StatusSolventCollectionType : StatusPart, IStatusSolventCollectionType
	{
        #region Private data members *************
        /// <summary>
        /// Readonly, so the registration made in the constructors stays tied to this one instance;
        /// both SolventElement properties read from it.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElementType> solventElementField = new BindingListWithReadOnlyInterface<StatusSolventElementType, IStatusSolventElementType>();
        #endregion

        #region Constructors *********************
        public StatusSolventCollectionType(PrepPumpClusterStatus root) : base(root)
        {
            // Hands the list to the base class's nested-list registration; both constructors do
            // this before any copy method can fill the list.
            RegisterNestedObjectList(solventElementField);
        }
        // Constructor with parameter default
        public StatusSolventCollectionType(PrepPumpClusterStatus root, StatusSolventCollectionType defaultData) : base(root)
        {
            RegisterNestedObjectList(solventElementField);
        }
        #endregion

        #region Properties ************************
        public BindingList<StatusSolventElementType> SolventElement
        {
            get { return solventElementField.InnerList; }
        }
        #endregion

        #region Interface Members *****************
        IReadOnlyBindingList<IStatusSolventElementType> IStatusSolventCollectionType.SolventElement
        {
            get { return solventElementField; }
        }
        #endregion
        #region Helper functions ******************

        /// <summary>
        /// Factory passed to ListHelper, and the type argument is not read. Outside infrastructure
        /// data, each new element is built against the element at the same index in Default's
        /// SolventComposition. That list must therefore have at least index+1 entries, or the
        /// indexer throws ArgumentOutOfRangeException.
        /// </summary>
        StatusSolventElementType CreateStatusSolventElementType(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                return new StatusSolventElementType((PrepPumpClusterStatus)Root);
            }
            else
            {
                return new StatusSolventElementType((PrepPumpClusterStatus)Root, ((PrepPumpClusterStatus)Default).SolventComposition.SolventElement[index]);
            }
        }

        #endregion

        #region Conversion to serializer object and back **********************
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            StatusSolventCollectionType dest = (StatusSolventCollectionType)src;
            // dest holds the source object; ListHelper gets this list, the source's SolventElement
            // and the factory for any elements it must create.
            ListHelper.CopyFrom(SolventElement, dest.SolventElement, CreateStatusSolventElementType);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.StatusSolventCollectionType serItem = (Serializer.StatusSolventCollectionType)serObj;
            // The serializer's element list goes through ListHelper with the same factory, so the
            // Default index rule applies here as well.
            ListHelper.CopyFromSerializer(SolventElement, serItem.SolventElement, CreateStatusSolventElementType);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.StatusSolventCollectionType serItem = (Serializer.StatusSolventCollectionType)serObj;
            serItem.SolventElement = ListHelper.CopyToSerializer<StatusSolventElementType, Serializer.StatusSolventElementType>(SolventElement, true);
        }

        #endregion  *******************************
    }
}
