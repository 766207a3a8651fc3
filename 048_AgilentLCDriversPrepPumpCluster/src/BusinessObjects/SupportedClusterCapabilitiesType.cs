/*
 * Describes what a pump cluster supports: the pump module types it accepts and the maximum number
 * of pumps. Both values are filled by copying from another instance or from a serializer object.
 * PrepPumpClusterConfig reads them when it validates sub-configurations and prunes expected
 * traces.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	/// <summary>
	/// Holds the capabilities of the SupportedClusterCapabilitiesType.
    /// </summary>
    public sealed class SupportedClusterCapabilitiesType : DeviceCapabilitiesPart, ISupportedClusterCapabilities
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="capabilities">Owning <see cref="IDeviceCapabilities" /> instance.</param>
		public SupportedClusterCapabilitiesType(PrepPumpClusterCapabilities capabilities) : base(capabilities)
		{
		    // The list is created once and registered with the base as a nested list; copy and
		    // load refill it in place.
		    m_possiblePumpTypes = new BindingListWithReadOnlyInterface<PossiblePumpType, IPossiblePumpType>();
		    RegisterNestedObjectList(m_possiblePumpTypes);
		}
        #endregion // end of Constructor


		#region Business Object Properties

        /// <summary>
        /// Possible Pump Type; BindingList representation must be used for Windows Forms based data-binding
        /// </summary>
        public BindingList<PossiblePumpType> PossiblePumpTypes
        {
            // Returns the inner list for data binding; the interface property below exposes the
            // same list read-only.
            get { return m_possiblePumpTypes.InnerList; }
        }

        IReadOnlyBindingList<IPossiblePumpType> ISupportedClusterCapabilities.PossiblePumpTypes
	    {
            get { return m_possiblePumpTypes; }
	    }

	    private readonly BindingListWithReadOnlyInterface<PossiblePumpType, IPossiblePumpType> m_possiblePumpTypes;

	    /// <summary>
	    /// Gets the maximum number of pumps that are supported by the cluster.
	    /// </summary>
	    public int MaxNumberOfPumps
	    {
	        get { return m_maxNumberOfPumps; }
	        // Outside this assembly the value is read-only, and a change event fires only when the
	        // new value differs.
	        internal set
	        {
                if (m_maxNumberOfPumps != value)
                {
                    m_maxNumberOfPumps = value;
                    OnPropertyChanged("MaxNumberOfPumps");
                }
	        }
	    }

	    private int m_maxNumberOfPumps;


        #endregion // end of Business Object Properties 

        /// <summary>
        /// The match ignores case by uppercasing both sides, so "abc" matches "ABC". An empty list
        /// allows no module type.
        /// </summary>
        public bool IsModuleTypeAllowed(string moduleType)
	    {
	        foreach (var pump in PossiblePumpTypes)
	        {
	            if (pump.ModuleType.ToUpper() == moduleType.ToUpper())
	            {
	                return true;
	            }
	        }
	        return false;
	    }


        /// <summary>
        /// Element factory for ListHelper. The type and index arguments are ignored, and every new
        /// element is attached to the same root capabilities object.
        /// </summary>
        private PossiblePumpType CreatePossiblePumpType(Type type, int index)
		{
		   return new PossiblePumpType((PrepPumpClusterCapabilities)Root);
		}


		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			SupportedClusterCapabilitiesType srcCfg = (SupportedClusterCapabilitiesType)src;
            ListHelper.CopyFrom(PossiblePumpTypes, srcCfg.PossiblePumpTypes, CreatePossiblePumpType);
			MaxNumberOfPumps = srcCfg.MaxNumberOfPumps;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.SupportedClusterCapabilitiesType ser = (Serializer.SupportedClusterCapabilitiesType)serObj;
            ListHelper.CopyFromSerializer(PossiblePumpTypes, ser.PossiblePumpTypes, CreatePossiblePumpType);
            MaxNumberOfPumps = FromSerInt(ser.MaxNumberOfPumps);
		}

    } // end of  SupportedClusterCapabilitiesType
}
