/*
 * Lists which pump types and valve types the cluster supports, and the maximum number of valves.
 * Both lists are registered with the base in the constructor. The valve list is exposed publicly
 * as a BindingList and as a read-only list through ISupportedClusterCapabilities. IsValveAllowed
 * searches the valve list by module type and, for types with an exchangeable head, also compares
 * the head's known valve version. Copying from another instance or a serializer object refills
 * both lists, creating new PossibleValveType items through CreatePossibleValveType.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class SupportedClusterCapabilitiesType : DeviceCapabilitiesPart, ISupportedClusterCapabilities
    {
        private readonly BindingList<string> m_possiblePumpTypes;
        public BindingList<string> PossiblePumpTypes { get { return m_possiblePumpTypes; } }
        IEnumerable<string> ISupportedClusterCapabilities.PossiblePumpTypes { get { return this.PossiblePumpTypes; } }

        private readonly BindingListWithReadOnlyInterface<PossibleValveType, IPossibleValveType> m_possibleValveTypes;
        /// <summary>
        /// The public property returns the inner list, so callers can change it; the interface view
        /// wraps the same items.
        /// </summary>
        public BindingList<PossibleValveType> PossibleValveTypes { get { return m_possibleValveTypes.InnerList; } }
        IReadOnlyBindingList<IPossibleValveType> ISupportedClusterCapabilities.PossibleValveTypes { get { return m_possibleValveTypes; } }

        private int m_maxNumberOfValves;
        public int MaxNumberOfValves
        {
            get { return m_maxNumberOfValves; }
            internal set
            {
                if (m_maxNumberOfValves != value)
                {
                    m_maxNumberOfValves = value;
                    OnPropertyChanged("MaxNumberOfValves");
                }
            }
        }

        public SupportedClusterCapabilitiesType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        {
            m_possiblePumpTypes = new BindingList<string>();
            m_possibleValveTypes = new BindingListWithReadOnlyInterface<PossibleValveType, IPossibleValveType>();

            this.RegisterNestedScalarList(m_possiblePumpTypes);
            this.RegisterNestedObjectList(m_possibleValveTypes);
        }

        /// <summary>
        /// Without a version, any matching entry with an exchangeable head ends the search with
        /// false. For example, a list holding only such an entry for "X" gives false for "X".
        /// GenericValve is never compared on this path.
        /// </summary>
        public bool IsValveAllowed(string moduleType)
        {
            return IsValveAllowed(moduleType, false, ValveVersionEnum.GenericValve);
        }

        public bool IsValveAllowed(string moduleType, ValveVersionEnum valveVersion)
        {
            return IsValveAllowed(moduleType, true, valveVersion);
        }

        private bool IsValveAllowed(string moduleType, bool valveVersionSpecified, ValveVersionEnum valveVersion)
        {
            // Entries are checked in list order and the method returns at the first decisive
            // match. A module type found in no entry, or an empty list, gives false. The == on
            // strings is ordinal and case-sensitive.
            foreach (var possibleValveType in m_possibleValveTypes)
            {
                if (possibleValveType.ModuleType == moduleType)
                {
                    if (possibleValveType.SupportsExchangeableValveHead == false)
                        return true;

                    // Returns at once, without looking at later entries that have the same module
                    // type.
                    if (valveVersionSpecified == false)
                        return false;

                    ValveVersionEnum headValveVersion;
                    // The helper's return value is ignored, and headValveVersion is compared as
                    // the helper leaves it.
                    LCValveDeviceHelper.GetKnownValveVersion(possibleValveType.HeadId, out headValveVersion);

                    // A version mismatch does not end the search, so a later entry with the same
                    // module type can still allow the valve.
                    if (possibleValveType.HeadIdSpecified
                        && headValveVersion == valveVersion)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region Serialization

        /// <summary>
        /// Factory passed to ListHelper. The type and index arguments are ignored, and each new
        /// item gets this part's root cast to PumpValveClusterCapabilities.
        /// </summary>
        private PossibleValveType CreatePossibleValveType(Type type, int index)
        {
            return new PossibleValveType((PumpValveClusterCapabilities)base.Root);
        }

        #endregion

        #region Copy

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            SupportedClusterCapabilitiesType srcBusinessObject = (SupportedClusterCapabilitiesType)src;

            ListHelper.Copy(this.PossiblePumpTypes, srcBusinessObject.PossiblePumpTypes);
            // Valve items from the source are not shared; the factory supplies the target's own
            // PossibleValveType instances for ListHelper to fill.
            ListHelper.CopyFrom(this.PossibleValveTypes, srcBusinessObject.PossibleValveTypes, CreatePossibleValveType);
            this.MaxNumberOfValves = srcBusinessObject.MaxNumberOfValves;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.SupportedClusterCapabilitiesType)serObj;

            ListHelper.Copy(this.PossiblePumpTypes, srcObject.PossiblePumpTypes);

            ListHelper.CopyFromSerializer(this.PossibleValveTypes, srcObject.PossibleValveTypes, CreatePossibleValveType);

            // MaxNumberOfValves is read through FromSerInt after both lists have been refilled.
            this.MaxNumberOfValves = FromSerInt(srcObject.MaxNumberOfValves);
        }

        #endregion
    }
}
