/*
 * Holds the configuration of an installed valve: a head ID that selects a description from an
 * LCValveDescriptionsBO, plus three generic values (positions, ports, max pressure), each paired
 * with a Specified flag. Whenever HeadID changes, AdaptNewValveType sets all three flags to
 * IsGenericValve, that is, to whether the selected description has the Generic base type.
 * NumPositions and NumPorts then return either the generic value or the description's own value,
 * depending on those flags. The copy methods move data between instances and to and from the
 * serializer class, with a separate path for infrastructure data when reading from the serializer.
 * GetValveType merges the description with the generic values for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
	public partial class FlexCubeValveInstalledType
	{
	}
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeValveInstalledType : ConfigPart, IFlexCubeValveInstalled, IValveHeadDescription
    {
        /// <summary>
        /// The head ID is the key for every description lookup; the setter of HeadID is the only
        /// place here that triggers re-deriving the Specified flags.
        /// </summary>
        private string m_headIDField;
        /// <summary>
        /// Each generic value has a Specified flag; the flags decide whether NumPositions and
        /// NumPorts report these values or the description's values.
        /// </summary>
        private int m_genericValveNumPositionsField;
        private bool m_genericValveNumPositionsFieldSpecified;
        private int m_genericValveNumPortsField;
        private bool m_genericValveNumPortsFieldSpecified;
        private double m_genericValveMaxPressureField;
        private bool m_genericValveMaxPressureFieldSpecified;
        /// <summary>
        /// Each instance owns its own description set, and every read of NumPositions, NumPorts,
        /// IsGenericValve, MappedHeadID and GetValveType looks the head ID up in it again.
        /// </summary>
        private readonly LCValveDescriptionsBO m_valveDescriptions = new LCValveDescriptionsBO();

		/// <summary>
		/// Constructor for FlexCubeValveInstalledType.
		/// </summary>
		/// <param name="root">Reference to configuration object root.</param>
        /// <param name="isInfrastructure">Infrastructure configuration if true. Lab configuration else.</param>
        /// <param name="defaultData">Default configuration in lab configuration.</param>
		public FlexCubeValveInstalledType(bool isInfrastructure, FlexCubeConfig root, FlexCubeValveInstalledType defaultData) : base(isInfrastructure, root, defaultData)
        {
            // Brings the three Specified flags in line with IsGenericValve for the head ID the
            // object holds once base construction is done.
            AdaptNewValveType();
        }

        private void UpdateGenericValve_NumPositionsSpecified()
        {
            // All three updaters copy the same IsGenericValve result, so after any of these runs
            // the flags agree with the selected head's base type.
            GenericValveNumPositionsSpecified = IsGenericValve;
        }

        private void UpdateGenericValve_NumPortsSpecified()
        {
            GenericValveNumPortsSpecified = IsGenericValve;
        }

        private void UpdateGenericValve_MaxPressureSpecified()
        {
            GenericValveMaxPressureSpecified = IsGenericValve;
        }

        /// <summary>
        /// Positions in generic valve
        /// </summary>
        public System.Int32 GenericValveNumPositions
        {
            get
            {
                return m_genericValveNumPositionsField;
            }
            set
            {
                if (this.m_genericValveNumPositionsField != value)
                {
                    this.m_genericValveNumPositionsField = value;

                    OnPropertyChanged(nameof(GenericValveNumPositions));
                }
            }
        }

        /// <summary>
        /// Specified state of GenericValveNumPositions
        /// </summary>
        public System.Boolean GenericValveNumPositionsSpecified
        {
            get
            {
                return m_genericValveNumPositionsFieldSpecified;
            }
            set
            {
                if (this.m_genericValveNumPositionsFieldSpecified != value)
                {
                    this.m_genericValveNumPositionsFieldSpecified = value;

                    OnPropertyChanged(nameof(GenericValveNumPositionsSpecified));
                }
            }
        }

        /// <summary>
        /// Ports in generic valve
        /// </summary>
        public System.Int32 GenericValveNumPorts
        {
            get
            {
                return m_genericValveNumPortsField;
            }
            set
            {
                if (this.m_genericValveNumPortsField != value)
                {
                    this.m_genericValveNumPortsField = value;

                    OnPropertyChanged(nameof(GenericValveNumPorts));
                }
            }
        }

        /// <summary>
        /// Specified state of GenericValveNumPorts
        /// </summary>
        public System.Boolean GenericValveNumPortsSpecified
        {
            get
            {
                return m_genericValveNumPortsFieldSpecified;
            }
            set
            {
                if (this.m_genericValveNumPortsFieldSpecified != value)
                {
                    this.m_genericValveNumPortsFieldSpecified = value;

                    OnPropertyChanged(nameof(GenericValveNumPortsSpecified));
                }
            }
        }

        /// <summary>
        /// Max. pressure of generic valve.
        /// </summary>
        public System.Double GenericValveMaxPressure
        {
            get
            {
                return m_genericValveMaxPressureField;
            }
            set
            {
                if (this.m_genericValveMaxPressureField != value)
                {
                    this.m_genericValveMaxPressureField = value;

                    OnPropertyChanged(nameof(GenericValveMaxPressure));
                }
            }
        }

        /// <summary>
        /// Specified state of GenericValveMaxPressure
        /// </summary>
        public System.Boolean GenericValveMaxPressureSpecified
        {
            get
            {
                return m_genericValveMaxPressureFieldSpecified;
            }
            set
            {
                if (this.m_genericValveMaxPressureFieldSpecified != value)
                {
                    this.m_genericValveMaxPressureFieldSpecified = value;

                    OnPropertyChanged(nameof(GenericValveMaxPressureSpecified));
                }
            }
        }

        /// <summary>
        /// Compares against NumPositions, so the answer follows the generic value or the
        /// description; for example, with NumPositions 6, asking for 4 returns true and asking for
        /// 8 returns false.
        /// </summary>
        public bool HasAtLeastNumPositions(int numPositions)
        {
            return numPositions <= NumPositions;
        }

        private void AdaptNewValveType()
        {
            // The three updaters are independent of each other, so their order here does not
            // change the result.
            UpdateGenericValve_MaxPressureSpecified();
            UpdateGenericValve_NumPortsSpecified();
            UpdateGenericValve_NumPositionsSpecified();
        }

        #region virtual properties
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int NumPositions
        {
            get
            {
                // For a generic head this returns the configured GenericValveNumPositions, for
                // example 10, instead of the Positions value of the head's description.
                if(GenericValveNumPositionsSpecified)
                    return GenericValveNumPositions;

                // Reached when the flag is false; the description is cast to
                // ILCValveDescriptionBase to read Positions.
                return ((ILCValveDescriptionBase)m_valveDescriptions.GetDescriptionByHeadID(m_headIDField)).Positions;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int NumPorts
        {
            get
            {
                // Same rule as NumPositions: the configured port count wins only while its
                // Specified flag is set.
                if(GenericValveNumPortsSpecified)
                    return GenericValveNumPorts;

                return ((ILCValveDescriptionBase)m_valveDescriptions.GetDescriptionByHeadID(m_headIDField)).Ports;
            }
        }
        #endregion

        // Function to create an instance of the according serializer.
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override object CreateSerializerObject()
        {
            // Returns the matching serializer instance; both serializer copy methods cast to this
            // exact type.
            return new Serializer.FlexCubeValveInstalledType();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // A source of another type makes this cast throw, after the base copy has run.
            FlexCubeValveInstalledType srcObj = (FlexCubeValveInstalledType)src;

            // The flags are copied first and HeadID last; if HeadID changes, its setter runs
            // AdaptNewValveType and overwrites all three copied flags with IsGenericValve for the
            // new head.
            this.GenericValveMaxPressureSpecified = srcObj.GenericValveMaxPressureSpecified;
            this.GenericValveNumPortsSpecified = srcObj.GenericValveNumPortsSpecified;
            this.GenericValveNumPositionsSpecified = srcObj.GenericValveNumPositionsSpecified;
            this.GenericValveNumPositions = srcObj.GenericValveNumPositions;
            this.GenericValveNumPorts = srcObj.GenericValveNumPorts;
            this.GenericValveMaxPressure = srcObj.GenericValveMaxPressure;
            // If HeadID already equals the source's value, no re-derivation happens and the flags
            // copied above remain as copied.
            this.HeadID = srcObj.HeadID;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            // The serializer object must be the type from CreateSerializerObject; any other type
            // fails this cast.
            Serializer.FlexCubeValveInstalledType strSerObj = (Serializer.FlexCubeValveInstalledType)serObj;
            
            // common valve data
            HeadID = BusinessObject.FromSerString(strSerObj.HeadID);

            // For infrastructure data, a generic value is taken only where the serializer marks it
            // specified; otherwise the current value is kept, and the early return skips the lab
            // path below. Specified flags are not read from the serializer here; they come from
            // the HeadID assignment above.
            if(ContainsInfrastructureData)
            {
                if(strSerObj.GenericValveNumPositionsSpecified)
                    this.GenericValveNumPositions = BusinessObject.FromSerInt(strSerObj.GenericValveNumPositions, strSerObj.GenericValveNumPositionsSpecified);
                if(strSerObj.GenericValveNumPortsSpecified)
                    this.GenericValveNumPorts = BusinessObject.FromSerInt(strSerObj.GenericValveNumPorts, strSerObj.GenericValveNumPortsSpecified);
                if(strSerObj.GenericValveMaxPressureSpecified)
                    this.GenericValveMaxPressure = (double)BusinessObject.FromSerDouble(strSerObj.GenericValveMaxPressure, strSerObj.GenericValveMaxPressureSpecified);
                
                return;
            }

            // lab configuration specified
            this.GenericValveNumPositions = BusinessObject.FromSerInt(strSerObj.GenericValveNumPositions, strSerObj.GenericValveNumPositionsSpecified, ((FlexCubeValveInstalledType)Default).GenericValveNumPositions, GenericValveNumPortsSpecified);
            // For lab configuration, each value comes from a helper that also receives the
            // matching value from the base Default object and a Specified flag of this object, as
            // those flags stand after the HeadID assignment above.
            this.GenericValveNumPorts = BusinessObject.FromSerInt(strSerObj.GenericValveNumPorts, strSerObj.GenericValveNumPortsSpecified, ((FlexCubeValveInstalledType)Default).GenericValveNumPorts, GenericValveNumPortsSpecified);
            this.GenericValveMaxPressure = (double)BusinessObject.FromSerDouble(strSerObj.GenericValveMaxPressure, strSerObj.GenericValveMaxPressureSpecified, ((FlexCubeValveInstalledType)Default).GenericValveMaxPressure, GenericValveMaxPressureSpecified);
            
        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeValveInstalledType tgtSerObj = (Serializer.FlexCubeValveInstalledType)serObj;
            // Every flag and value is written unconditionally, so a generic value is stored even
            // when its Specified flag is false.
            tgtSerObj.GenericValveNumPositionsSpecified = GenericValveNumPositionsSpecified;
            tgtSerObj.GenericValveNumPositions = GenericValveNumPositions;
            
            tgtSerObj.GenericValveNumPortsSpecified = GenericValveNumPortsSpecified;
            tgtSerObj.GenericValveNumPorts = GenericValveNumPorts;
            
            tgtSerObj.GenericValveMaxPressureSpecified = GenericValveMaxPressureSpecified;
            tgtSerObj.GenericValveMaxPressure = GenericValveMaxPressure;
            
            // HeadID is always written, including a null value.
            tgtSerObj.HeadID = HeadID;
        }

        public ILCValveDescriptionBaseType GetValveType()
        {
            // Starts from a copy of the head's description, so changing the returned object does
            // not change the shared description.
            LCValveDescriptionBaseType ret = new LCValveDescriptionBaseType();
            ret.CopyFrom((IBusinessObject)m_valveDescriptions.GetDescriptionByHeadID(m_headIDField));

            // The overlay is chosen by the description's base type, not by the Specified flags, so
            // a Generic head always reports the configured positions, ports and pressure.
            if (ret.BaseEnum == LCValveBaseEnum.Generic)
            {
                ret.Positions = GenericValveNumPositions;
                ret.Ports = GenericValveNumPorts;
                ret.MaxPressure = GenericValveMaxPressure;
            }

            return ret;
        }

        public string HeadID
        {
            get
            {
                return m_headIDField;
            }
            set
            {
                if (m_headIDField != value)
                {
                    // The new ID is stored and announced before the flags are recomputed, so
                    // handlers of the HeadID notification still see the previous flag values.
                    m_headIDField = value;
                    OnPropertyChanged(nameof(HeadID));
                    AdaptNewValveType();
                }
            }
        }

        public void AdaptValveHeadInformation(int genericPorts, int genericPositions, double genericMaxPressure, string headID)
        {
            // The generic values are set before HeadID, so by the time the HeadID change is
            // announced and the flags are recomputed, all three values are already current.
            GenericValveMaxPressure = genericMaxPressure;
            GenericValveNumPorts = genericPorts;
            GenericValveNumPositions = genericPositions;
            HeadID = headID;
        }

        public void AdaptValveHeadInformation(string headID)
        {
            // Leaves the generic values untouched; only the head and, through its setter, the
            // Specified flags change.
            HeadID = headID;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool IsGenericValve
        {
            // Performs a fresh description lookup on every read rather than caching the result.
            get
            {
                return (m_valveDescriptions.GetDescriptionByHeadID(m_headIDField).BaseEnum == LCValveBaseEnum.Generic);
            }
        }

        public List<EnumerationValue> GetValveVersionEnumStringList()
        {
            // Returns the known-valve list of this object's own description set.
            return m_valveDescriptions.GetKnownValvesStringList();
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MappedHeadID
        {
            // Reading returns the description's Header for the current head ID, but writing treats
            // the assigned value as a head ID.
            get
            {
                return m_valveDescriptions.GetDescriptionByHeadID(HeadID).Header;
            }

            set
            {
                // The guard compares against HeadID, not the Header returned by the getter; a
                // differing value becomes the new HeadID and also raises a MappedHeadID
                // notification.
                if(HeadID != value)
                {
                    AdaptValveHeadInformation(value);
                    OnPropertyChanged(nameof(MappedHeadID));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ValveVersion_DisplayValue
        {
            // Each read builds a new merged valve type through GetValveType and returns only its
            // DisplayValue.
            get
            {
                return GetValveType().DisplayValue;
            }
        }
    }
}
