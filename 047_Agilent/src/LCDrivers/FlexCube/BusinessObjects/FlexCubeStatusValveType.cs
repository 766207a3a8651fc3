/*
 * Holds a valve's status: its current position, one description per position, a lock state, a tag
 * info and a position cluster of remote-service data. The position is one-based and indexes the
 * description list to produce PositionName. Any change to Position also raises a PositionName
 * change. The lock state, tag and cluster are created in the constructors and registered, and the
 * copy methods fill them in place. The cluster is read from the serializer only when one is
 * present. If none is present, existing partners are cleared. When writing, the cluster is passed
 * along with a flag that is true only when it has partners.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// Represents the Status of a valve.
   /// </summary>
   public sealed class FlexCubeStatusValveType : StatusPart, IFlexCubeStatusValveType
   {
      #region Local data
      FlexCubeStatusLockStateType m_lockStateField;
      int m_positionField;
      /// <summary>
      /// Entry i describes position i + 1.
      /// </summary>
      readonly BindingListWithReadOnlyInterface<FlexCubeStatusPositionDescriptionType, IPositionDecription> m_positionDescriptionField = new BindingListWithReadOnlyInterface<FlexCubeStatusPositionDescriptionType, IPositionDecription>();
      LCValveTagInfo m_valveTagField;
      /// <summary>
      /// The cluster is exposed both as PositionCluster and through the Info member of the
      /// remote-service interface.
      /// </summary>
      FlexCubeStatusRemoteServiceInfoType m_positionClusterField;
      #endregion Local data

      #region Construction
      public FlexCubeStatusValveType(FlexCubeStatus root)
      : base(root)
      {
         m_lockStateField = new FlexCubeStatusLockStateType(root);
         m_valveTagField = new LCValveTagInfo(root);
         m_positionClusterField = new FlexCubeStatusRemoteServiceInfoType(root);

         RegisterNestedObject(m_lockStateField);
         RegisterNestedObject(m_valveTagField);
         RegisterNestedObject(m_positionClusterField);
      }

      public FlexCubeStatusValveType(FlexCubeStatus root, FlexCubeStatusValveType defaultData)
      : base(root, defaultData)
      {
         // Each nested object gets the matching part of defaultData as its default, or null when
         // no default is given.
         m_lockStateField = new FlexCubeStatusLockStateType(root, (defaultData != null) ? defaultData.LockState : null);
         m_valveTagField = new LCValveTagInfo(root, (defaultData != null) ? defaultData.ValveTag : null);
         m_positionClusterField = new FlexCubeStatusRemoteServiceInfoType(root, (defaultData != null) ? defaultData.PositionCluster : null);
         
         RegisterNestedObject(m_lockStateField);
         RegisterNestedObject(m_valveTagField);
         RegisterNestedObject(m_positionClusterField);
      }
      #endregion Construction

      #region Public properties
      public FlexCubeStatusLockStateType LockState
      {
         get { return m_lockStateField; }
         set
         {
            if (m_lockStateField != value)
            {
               m_lockStateField = value;
               OnPropertyChanged("LockState");
            }
         }
      }

      IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
      {
         get { return this.LockState; }
      }

      public int Position
      {
         get { return m_positionField; }
         set
         {
            if (m_positionField != value)
            {
               m_positionField = value;
               OnPropertyChanged("Position");
            }
         }
      }

      public string PositionName
      {
         get 
         {
            // Valid positions run from 1 to the count of descriptions. For example, Position 2
            // with 4 entries returns entry 1. Position 0 or 5 returns the unknown-position text.
            if ((Position > 0) && (Position <= PositionDescription.Count))
            {
               return PositionDescription[Position - 1].PositionNameAndDescription;               
            }
            else
            {
               return Resources.FlexCubeStatusResources.String_UnknownPosition;
            }
         }
      }

      public LCValveTagInfo ValveTag
      {
         get { return m_valveTagField; }
         set
         {
            // The comparison reads through the ValveTag property, which returns the same field
            // that is assigned below.
            if (ValveTag != value)
            {
               m_valveTagField = value;
               OnPropertyChanged("ValveTag");
            }
         }
      }

      ILCValveTagInfo IFlexCubeStatusValveType.ValveTag
      {
         get { return this.ValveTag; }
      }


      public BindingList<FlexCubeStatusPositionDescriptionType> PositionDescription
      {
         get { return m_positionDescriptionField.InnerList; }
      }

      IReadOnlyBindingList<IPositionDecription> IFlexCubeStatusValveType.PositionDescription
      {
         get { return m_positionDescriptionField; }
      }

      /// <summary>
      /// This is true only for an existing cluster with at least one partner. The write path uses
      /// it to decide how the cluster is passed on.
      /// </summary>
      public bool PositionClusterSpecified
      { 
         get 
         {
            if (PositionCluster == null)
               return false;
            
            if (PositionCluster.Partners.Count == 0)
               return false;
            
            return true;
         }
      }
      
      public FlexCubeStatusRemoteServiceInfoType PositionCluster
      {
         get { return m_positionClusterField; }
         set
         {
            if (m_positionClusterField != value)
            {
               m_positionClusterField = value;
               OnPropertyChanged("PositionCluster");
            }
         }
      }

      IFlexCubeStatusRemoteServiceInfoType IFlexCubeStatusPartRemoteServiceInfo.Info
      {
         get { return this.PositionCluster; }
      }
      #endregion Public properties

      #region Helper (instance) methods
      private FlexCubeStatusPositionDescriptionType CreateDescription(Type type, int index)
      {
         // When ContainsInfrastructureData is true, a new entry is blank except for its position
         // number.
         if (this.ContainsInfrastructureData)
         {
            return new FlexCubeStatusPositionDescriptionType(Root, index);
         }
         else
         {
            // fill the newly created object with valid values from default 
            // we don't want non-enabled and possibly invalid data in the UI

            FlexCubeStatusPositionDescriptionType defaultVal;
            // Otherwise the default's entry at the same index seeds the new one. An out-of-range
            // index falls back to a blank entry, so with 6 default entries, index 7 gets a blank.
            if ((index >= 0) && (index < this.Default.PositionDescription.Count))
            {
               defaultVal = this.Default.PositionDescription[index];
            }
            else
            {
               defaultVal = new FlexCubeStatusPositionDescriptionType(Root, index);
            }
            // Passing index keeps the new entry's position number at index + 1, whichever default
            // it was built from.
            return new FlexCubeStatusPositionDescriptionType(Root, defaultVal, index);
         }
      }
      #endregion Helper (instance) methods

      #region BaseClass's virtual methods
      protected override object CreateSerializerObject()
      {
         return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType();
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         var temp = (FlexCubeStatusValveType)src;

         this.Position = temp.Position;
         ListHelper.CopyFrom(this.PositionDescription, temp.PositionDescription, CreateDescription);
         // The nested objects are copied into the existing registered instances rather than having
         // their references replaced.
         this.LockState.CopyFrom(temp.LockState);
         this.ValveTag.CopyFrom(temp.ValveTag);
         this.PositionCluster.CopyFrom(temp.PositionCluster);
         // The copy also carries over whether the source's cluster came from serializer data.
         this.m_positionClusterValid = (temp.m_positionClusterValid);
      }

      /// <summary>
      /// This is set by OnCopyFromSerializer to whether the serializer object carried a cluster,
      /// and it is copied by OnCopyFrom.
      /// </summary>
      private bool m_positionClusterValid = false;

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusValveType)serObj;

         this.Position = temp.Position;
         ListHelper.CopyFromSerializer(this.PositionDescription, temp.PositionDescription, CreateDescription);
         FromSerObject(this.LockState, temp.LockState);
         FromSerObject(this.ValveTag, temp.ValveTag);

         // A null cluster in the serializer object means the data has no cluster.
         m_positionClusterValid = (temp.PositionCluster != null);

         if (m_positionClusterValid)
            FromSerObject(this.PositionCluster, temp.PositionCluster);
         
         // Without a cluster in the data, any existing partners are dropped and IsMaster is reset
         // through BreakUpRemoteService. This keeps an earlier partnership from surviving the
         // load.
         if (!m_positionClusterValid)
         {
            if (PositionClusterSpecified)
               PositionCluster.BreakUpRemoteService();
         }
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusValveType)serObj;

         temp.Position = this.Position;
         temp.LockState = ToSerObject<Serializer.FlexCubeStatusLockStateType>(this.LockState);
         temp.ValveTag = ToSerObject<LCBaseBO.Serializer.LCValveTagInfoType>(this.ValveTag);
         temp.PositionDescription = ListHelper.CopyToSerializer<FlexCubeStatusPositionDescriptionType, Serializer.FlexCubeStatusPositionDescriptionType>(this.PositionDescription, true);
         // The cluster is handed over together with PositionClusterSpecified, which is false when
         // the cluster has no partners.
         temp.PositionCluster = ToSerObject<Serializer.FlexCubeStatusRemoteServiceInfoType>(this.PositionCluster, this.PositionClusterSpecified);

      }

      /// <summary>
      /// PositionName is derived from Position, so this override adds a PositionName notification
      /// whenever Position changes.
      /// </summary>
      protected override void OnPropertyChanged(string propertyName)
      {
         base.OnPropertyChanged(propertyName);

         if (propertyName == "Position")
         {
            // The nested call with "PositionName" does not match the check above, so the recursion
            // stops after one level.
            OnPropertyChanged("PositionName");
         }
      }

      #endregion BaseClass's virtual methods

      #region Standard BO properties

      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new FlexCubeStatus Root
      {
         get { return (FlexCubeStatus)base.Root; }
      }

      /// <summary>
      /// This typed view of the default is what CreateDescription reads the default descriptions
      /// from.
      /// </summary>
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new FlexCubeStatusValveType Default
      {
         get { return (FlexCubeStatusValveType)base.Default; }
      }

      #endregion Standard BO properties
   }
}
