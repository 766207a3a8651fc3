/*
 * Plain mutable data holders that implement the RapidControl data, config and key-value
 * interfaces. Callers fill each holder through its public setters or exposed lists, then pass it
 * to code that reads it through the interface. Where a holder keeps a List, the interface getter
 * returns a fresh array from ToArray, so each read is a snapshot that later edits to the list do
 * not reach. DriverDataOptionsHelper is the only class with logic of its own: its constructor maps
 * DriverBase enum values onto the DataInterfaces enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.ConfigInterfaces;


namespace Agilent.LCDrivers.RapidControl.DataHelper
{
    /// <summary>
    /// Collects error, not-ready and offline messages in three lists. The public properties are
    /// get-only, so the list instances cannot be replaced, but callers add and remove strings
    /// through them directly.
    /// </summary>
    public class BasicStateInfoHelper : IRCBasicStateInfos
    {
        #region private data
        /// <summary>
        /// Initialised at construction, so the getters never return null; an empty list yields a
        /// zero-length array through the interface.
        /// </summary>
        private List<string> m_ErrorInfo = new List<string>();
        private List<string> m_NotReadyInfo = new List<string>();
        private List<string> m_OfflineInfo = new List<string>();
        #endregion private data
        #region accessors

        public List<string> ErrorInfo
        {
            get { return m_ErrorInfo; }
        }
        public List<string> NotReadyInfo
        {
            get { return m_NotReadyInfo; }
        }
        public List<string> OfflineInfo
        {
            get { return m_OfflineInfo; }
        }
        #endregion accessors
        #region interface implementation
        /// <summary>
        /// Explicit implementation that returns a new array on each call. For example, after adding
        /// "A", an array read here has length 1; adding "B" afterwards leaves that array at length
        /// 1, and only a new read returns two entries.
        /// </summary>
        string[] IRCBasicStateInfos.ErrorInfo
        {
            get { return ErrorInfo.ToArray(); }
        }

        string[] IRCBasicStateInfos.NotReadyInfo
        {
            get { return NotReadyInfo.ToArray(); }
        }

        string[] IRCBasicStateInfos.OfflineInfo
        {
            get { return OfflineInfo.ToArray(); }
        }
        #endregion
    }
    /// <summary>
    /// Holds the four device state enums with public setters. The explicit interface members form a
    /// read-only view over the same fields; until a setter runs, each field holds its enum's zero
    /// value.
    /// </summary>
    public class BasicStateHelper : IRCBasicStates
    {
        #region private data
        private EDeviceConnectionStates m_ConnectionState;
        private EDeviceErrorStates m_ErrorState;
        private EDeviceReadyStates m_ReadyState;
        private EDeviceRunStates m_RunState;
        #endregion private data
        #region accessors
        public EDeviceConnectionStates ConnectionState
        {
            get { return m_ConnectionState; }
            set { m_ConnectionState = value; }
        } 
        public EDeviceErrorStates ErrorState
        {
            get { return m_ErrorState; }
            set { m_ErrorState = value; }
        } 
        public EDeviceReadyStates ReadyState
        {
            get { return m_ReadyState; }
            set { m_ReadyState = value; }
        } 
        public EDeviceRunStates RunState
        {
            get { return m_RunState; }
            set { m_RunState = value; }
        }
        #endregion accessors
        #region interface implementation

        /// <summary>
        /// Forwards to the public property without copying state, so a consumer holding
        /// IRCBasicStates always reads the current value but cannot change it.
        /// </summary>
        EDeviceConnectionStates IRCBasicStates.ConnectionState
        {
            get { return ConnectionState; }
        }

        EDeviceErrorStates IRCBasicStates.ErrorState
        {
            get { return ErrorState; }
        }

        EDeviceReadyStates IRCBasicStates.ReadyState
        {
            get { return ReadyState; }
        }

        EDeviceRunStates IRCBasicStates.RunState
        {
            get { return RunState ; }
        }
        #endregion
    }
    /// <summary>
    /// Property bag of module configuration flags and labels with no validation. Unset bools read
    /// false and unset strings read null, and the interface consumer receives exactly those
    /// defaults.
    /// </summary>
    public class ConfigOptionsHelper : IRCConfigOptions
    {
        #region accessors
        public string ASTrayLabel
        {
            get { return m_ASTrayLabel; }
            set { m_ASTrayLabel = value; }
        }
        public bool EnableBaselineCheck
        {
            get { return m_EnableBaselineCheck; }
            set { m_EnableBaselineCheck = value; }
        }
        public bool EnablePDA
        {
            get { return m_EnablePDA; }
            set { m_EnablePDA = value; }
        }
        public bool EnableSEC
        {
            get { return m_EnableSEC; }
            set { m_EnableSEC = value; }
        }
        public bool EnableSystemCheck
        {
            get { return m_EnableSystemCheck; }
            set { m_EnableSystemCheck = value; }
        }
        public bool EnableSystemSuitability
        {
            get { return m_EnableSystemSuitability; }
            set { m_EnableSystemSuitability = value; }
        }
        public string FirmwareRevision
        {
            get { return m_FirmwareRevision; }
            set { m_FirmwareRevision = value; }
        }
        public bool HideExpectedTraceGraph
        {
            // Backed by m_ideExpectedTraceGraph, declared below; the property and its field must
            // stay paired if either is renamed.
            get { return m_ideExpectedTraceGraph; }
            set { m_ideExpectedTraceGraph = value; }
        }
        public string ModuleID
        {
            get { return m_ModuleID; }
            set { m_ModuleID = value; }
        }
        public bool SampleIdentification
        {
            get { return m_SampleIdentification; }
            set { m_SampleIdentification = value; }
        }
        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }
        public string TabLabel
        {
            get { return m_TabLabel; }
            set { m_TabLabel = value; }
        }
        public string UniqueStorageName
        {
            get { return m_UniqueStorageName; }
            set { m_UniqueStorageName = value; }
        }
        public bool WantDownloadTabSupport
        {
            get { return m_WantDownloadTabSupport; }
            set { m_WantDownloadTabSupport = value; }
        }
        public bool WantFractionCollection
        {
            get { return m_WantFractionCollection; }
            set { m_WantFractionCollection = value; }
        }
        public bool WantPrePostSequencePhases
        {
            get { return m_WantPrePostSequencePhases; }
            set { m_WantPrePostSequencePhases = value; }
        }
        public bool WantUploadMethodSupport
        {
            get { return m_WantUploadMethodSupport; }
            set { m_WantUploadMethodSupport = value; }
        }
        #endregion accessors
        #region private
        private string m_ASTrayLabel;
        private bool m_EnableBaselineCheck;
        private bool m_EnablePDA;
        private bool m_EnableSEC;
        private bool m_EnableSystemCheck;
        private bool m_EnableSystemSuitability;
        private string m_FirmwareRevision;
        private bool m_ideExpectedTraceGraph;
        private string m_ModuleID;
        private bool m_SampleIdentification;
        private string m_SerialNumber;
        private string m_TabLabel;
        private string m_UniqueStorageName;
        private bool m_WantDownloadTabSupport;
        private bool m_WantFractionCollection;
        private bool m_WantPrePostSequencePhases;
        private bool m_WantUploadMethodSupport;
        #endregion private
    }
    /// <summary>
    /// Adds one flag to the base options, so a single instance can be passed wherever
    /// IRCConfigOptions or IRCConfigMethodVolumeOption is expected.
    /// </summary>
    public class SamplerConfigOptionsHelper : ConfigOptionsHelper, IRCConfigMethodVolumeOption
    {
        #region accessors
        public bool MethodVolumeOption
        {
            get { return m_MethodVolumeOption; }
            set { m_MethodVolumeOption = value; }
        }
        #endregion accessors
        #region private 
        private bool m_MethodVolumeOption;
        #endregion private
    }

    /// <summary>
    /// Connection description for a module; every member is a settable field with no checks, and
    /// the strings stay null until assigned.
    /// </summary>
    public class ConnectionInfoHelper : IRCConnectionInfo
    {
        #region accessors
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
        public string Details
        {
            get { return m_Details; }
            set { m_Details = value; }
        }
        public bool SharedPort
        {
            get { return m_SharedPort; }
            set { m_SharedPort = value; }
        }
        public string SubAddress
        {
            get { return m_SubAddress; }
            set { m_SubAddress = value; }
        }
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        #endregion accessors
        #region private
        private string m_Address;
        private string m_Details;
        private bool m_SharedPort;
        private string m_SubAddress;
        private string m_Type;
        #endregion private
    }

    /// <summary>
    /// Wraps a single string payload for IRCDriverData; the value is stored and returned unchanged.
    /// </summary>
    public class DriverDataHelper : IRCDriverData
    {
        #region accessors
        public string DriverData
        {
            get { return mData; }
            set { mData = value; }
        }
        #endregion accessors
        #region private
        private string mData;
        #endregion private
    }

    public class DriverDataOptionsHelper  : IRCDriverDataOptions
    {
        #region public
        /// <summary>
        /// Translates each DriverBase enum value into its DataInterfaces counterpart, case by case.
        /// A mode or scope value that matches no listed case leaves the field at its enum type's
        /// default value.
        /// </summary>
        public DriverDataOptionsHelper(DriverDataMode mode, DriverDataScope scope)
        {
            /* switch the incoming mode to populate mMode with the appropriate DataInterfaces enum */
            switch (mode)
            {
                case DriverDataMode.Read:
                    mMode = EDriverDataMode.Read ;
                    break ;
                case DriverDataMode.ReadWrite:
                    mMode = EDriverDataMode.ReadWrite;
                    break;
            }
            /* switch the incoming scope to populate mScope with the appropriate DataInterfaces enum */
            switch (scope)
            {
                case DriverDataScope.Global:
                    mScope = EDriverDataScope.Global ;
                    break;
                case DriverDataScope.InstrumentLocal:
                    mScope = EDriverDataScope.InstrumentLocal;
                    break;
                case DriverDataScope.UserLocal:
                    mScope = EDriverDataScope.UserLocal;
                    break;
            }
        }
        #endregion public
        #region interface implementation
 
        /// <summary>
        /// Settable after construction, so a later assignment overrides the value mapped in the
        /// constructor.
        /// </summary>
        public EDriverDataMode Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }
        public EDriverDataScope Scope
        {
            get { return mScope; }
            set { mScope = value; }
        }
        #endregion interface implementation
        #region private members
        private EDriverDataMode mMode ;
        private EDriverDataScope mScope ;
        #endregion private members
    }
    /// <summary>
    /// Describes one configured module. AdditionalDescriptions is get-only and filled in place,
    /// while ConnectionInfo starts as an empty ConnectionInfoHelper rather than null.
    /// </summary>
    public class ConfigModuleDescriptionHelper : IRCConfigModuleDescription
    {
        #region public
        public List<IRCKeyValueString> AdditionalDescriptions
        {
            get { return m_AdditionalDescriptions; }
        }
        public IRCConnectionInfo ConnectionInfo
        {
            get { return m_ConnectionInfo; }
            set { m_ConnectionInfo = value; }
        }
        public string FirmwareRevision
        {
            get { return m_FirmwareRevision; }
            set { m_FirmwareRevision = value; }
        }
        public string ModuleDisplayName
        {
            get { return m_ModuleDisplayName; }
            set { m_ModuleDisplayName = value; }
        }
        public string ModuleID
        {
            get { return m_ModuleID; }
            set { m_ModuleID = value; }
        }
        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }
        public string Vendor
        {
            get { return m_Vendor; }
            set { m_Vendor = value; }
        }
        #endregion public
        #region interface implementation

        /// <summary>
        /// Returns a snapshot array copied from the list; descriptions added after this read do not
        /// appear in it.
        /// </summary>
        IRCKeyValueString[] IRCConfigModuleDescription.AdditionalDescriptions
        {
            get { return AdditionalDescriptions.ToArray(); }
        }

        IRCConnectionInfo IRCConfigModuleDescription.ConnectionInfo
        {
            get { return ConnectionInfo; }
        }

        string IRCConfigModuleDescription.FirmwareRevision
        {
            get { return FirmwareRevision; }
        }

        string IRCConfigModuleDescription.ModuleDisplayName
        {
            get { return ModuleDisplayName; }
        }

        string IRCConfigModuleDescription.ModuleID
        {
            get { return ModuleID; }
        }

        string IRCConfigModuleDescription.SerialNumber
        {
            get { return SerialNumber; }
        }

        string IRCConfigModuleDescription.Vendor
        {
            get { return Vendor; }
        }

        #endregion
        #region private members
        private List<IRCKeyValueString> m_AdditionalDescriptions = new List<IRCKeyValueString>();
        /// <summary>
        /// A default instance with all fields null or false, so ConnectionInfo is non-null until a
        /// caller assigns null.
        /// </summary>
        private IRCConnectionInfo m_ConnectionInfo = new ConnectionInfoHelper();
        private string m_FirmwareRevision;
        private string m_ModuleDisplayName;
        private string m_ModuleID;
        private string m_SerialNumber;
        private string m_Vendor;
        #endregion private members

    }

    /// <summary>
    /// An ID plus an ordered list of typed key-value entries, used as arguments for a resource
    /// action. Entries keep insertion order, and duplicate IDs are neither checked nor merged.
    /// </summary>
    public class ResourceActionArgumentHelper : IRCKeyValueCollection
    {
        #region public
        /// <summary>
        /// Leaves ID null; it can be assigned later through the ID property.
        /// </summary>
        public ResourceActionArgumentHelper()
        {
        }
        public ResourceActionArgumentHelper(string id)
        {
            this.m_ID = id;
        }
        /// <summary>
        /// Each AddArgument overload wraps the value in the helper class for its type. C# picks the
        /// overload from the argument's static type, so AddArgument("n", 5) stores a
        /// ResourceValueHelperInt, while AddArgument("n", 5.0) stores a ResourceValueHelperDouble.
        /// </summary>
        public void AddArgument(string id, string value)
        {
            this.m_ArgumentCollection.Add(new ResourceValueHelperString(id, value));
        }
        public void AddArgument(string id, int value)
        {
            this.m_ArgumentCollection.Add(new ResourceValueHelperInt(id, value));
        }
        public void AddArgument(string id, double value)
        {
            this.m_ArgumentCollection.Add(new ResourceValueHelperDouble(id, value));
        }
        public void AddArgument(string id, bool value)
        {
            this.m_ArgumentCollection.Add(new ResourceValueHelperBoolean(id, value));
        }

        /// <summary>
        /// Appends any IRCKeyValue as given, without wrapping it, so callers can store entry types
        /// beyond the four helpers below.
        /// </summary>
        public void Add(IRCKeyValue entry)
        {
            this.m_ArgumentCollection.Add(entry);
        }

        public IRCKeyValue AddNewEntry(string ID)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Empties the entry list; the ID is kept.
        /// </summary>
        public void Clear()
        {
            this.m_ArgumentCollection.Clear();
        }

        public IRCKeyValue[] Entries
        {
            // Returns a copy of the list as an array; the array holds the same entry objects, so
            // changing an entry's Value through it changes the stored entry.
            get { return this.m_ArgumentCollection.ToArray(); }
            set 
            { 
                // Clears before AddRange, so assigning replaces the whole collection rather than
                // appending. The list is already empty when AddRange runs, so a null array throws
                // from AddRange and leaves the collection empty.
                this.m_ArgumentCollection.Clear();
                this.m_ArgumentCollection.AddRange(value);
            }
        }

        /// <summary>
        /// Follows List.Insert: entryIndex may range from 0 to the current count, with the count
        /// itself appending at the end. Any other index throws ArgumentOutOfRangeException.
        /// </summary>
        public void InsertAt(int entryIndex, IRCKeyValue entry)
        {
            this.m_ArgumentCollection.Insert(entryIndex, entry);
        }

        IRCKeyValue IRCKeyValueCollection.InsertNewEntry(int entryIndex, string ID)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Follows List.RemoveAt: entryIndex must be from 0 to count minus one, and later entries
        /// shift down by one.
        /// </summary>
        public void RemoveAt(int entryIndex)
        {
            this.m_ArgumentCollection.RemoveAt(entryIndex);
        }

        void IRCKeyValueCollection.RemoveID(string ID)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        #endregion public
        #region private data
        private string m_ID;
        private List<IRCKeyValue> m_ArgumentCollection = new List<IRCKeyValue>();
        #endregion private data
    }
    /// <summary>
    /// Mutable string key-value pair. The parameterless constructor leaves both ID and Value null
    /// so they can be set through the properties.
    /// </summary>
    public class ResourceValueHelperString : IRCKeyValueString
    {
        public ResourceValueHelperString()
        {
        }
        public ResourceValueHelperString(string id, string value)
        {
            this.m_id = id;
            this.m_value = value;
        }
        public string Value
        {
            set
            {
                m_value = value;
            }
            get
            {
                return m_value;
            }
        }
        public string ID
        {
            set
            {
                m_id = value;
            }
            get
            {
                return m_id;
            }
        }

        private string m_id;
        private string m_value;
    }

    /// <summary>
    /// Mutable int key-value pair; Value reads 0 when built with the parameterless constructor.
    /// </summary>
    public class ResourceValueHelperInt : IRCKeyValueInt
    {
        public ResourceValueHelperInt()
        {
        }
        public ResourceValueHelperInt(string id, int value)
        {
            this.m_id = id;
            this.m_value = value;
        }
        public int Value
        {
            set
            {
                m_value = value;
            }
            get
            {
                return m_value;
            }
        }
        public string ID
        {
            set
            {
                m_id = value;
            }
            get
            {
                return m_id;
            }
        }

        private string m_id;
        private int m_value;
    }

    /// <summary>
    /// Mutable double key-value pair; Value reads 0.0 when built with the parameterless
    /// constructor.
    /// </summary>
    public class ResourceValueHelperDouble : IRCKeyValueDouble
    {
        public ResourceValueHelperDouble()
        {
        }
        public ResourceValueHelperDouble(string id, double value)
        {
            this.m_id = id;
            this.m_value = value;
        }
        public double Value
        {
            set
            {
                m_value = value;
            }
            get
            {
                return m_value;
            }
        }
        public string ID
        {
            set
            {
                m_id = value;
            }
            get
            {
                return m_id;
            }
        }
        private string m_id;
        private double m_value;
    }

    /// <summary>
    /// Mutable bool key-value pair; Value reads false when built with the parameterless
    /// constructor.
    /// </summary>
    public class ResourceValueHelperBoolean : IRCKeyValueBool
    {
        public ResourceValueHelperBoolean()
        {
        }
        public ResourceValueHelperBoolean(string id, bool value)
        {
            this.m_id = id;
            this.m_value = value;
        }
        public bool Value
        {
            set
            {
                m_value = value;
            }
            get
            {
                return m_value;
            }
        }
        public string ID
        {
            set
            {
                m_id = value;
            }
            get
            {
                return m_id;
            }
        }
        private string m_id;
        private bool m_value;
    }


    /// <summary>
    /// Display metadata for one trace: name, y-axis title and multiplier, detector and storage
    /// name. Each member is a plain field with a setter, and YAxisMult reads 0 until a value is
    /// assigned.
    /// </summary>
    public class TraceInfoBaseHelper : IRCTraceInfoBase
    {
        #region private data
        private string m_TraceName;
        private double m_YAxisMult;
        private string m_YAxisTitle;
        private string m_DetectorName;
        private string m_StorageName;
        #endregion private data
        #region accessors
        public string TraceName
        {
            get { return m_TraceName; }
            set { m_TraceName = value; }
        }
        public double YAxisMult
        {
            get { return m_YAxisMult; }
            set { m_YAxisMult = value; }
        }
        public string YAxisTitle
        {
            get { return m_YAxisTitle; }
            set { m_YAxisTitle = value; }
        }
        public string DetectorName
        {
            get { return m_DetectorName; }
            set { m_DetectorName = value; }
        }
        public string StorageName
        {
            get { return m_StorageName; }
            set { m_StorageName = value; }
        }
        #endregion accessors
    }
    /// <summary>
    /// Extends the base trace metadata with detector position, device and signal identifiers, so
    /// one instance satisfies IRCTraceInfoEx. SignalIndex reads 0 until set.
    /// </summary>
    public class TraceInfoExHelper : TraceInfoBaseHelper, IRCTraceInfoEx
    {
        #region private
        private string m_DetectorPositionID;
        private string m_DeviceShortName;
        private string m_SignalID;
        private int m_SignalIndex;
         #endregion private 
        
        #region accessors
        public string DetectorPositionID
        {
            get { return m_DetectorPositionID; }
            set { m_DetectorPositionID = value; }
        }
        public string DeviceShortName
        {
            get { return m_DeviceShortName; }
            set { m_DeviceShortName = value; }
        }
        public string SignalID
        {
            get { return m_SignalID; }
            set { m_SignalID = value; }
        }
        public int SignalIndex
        {
            get { return m_SignalIndex; }
            set { m_SignalIndex = value; }
        }
        #endregion accessors
    }
}
