/*
 * Holds a pump's status: run state, lock state, flow and an auto-initialize flag. Each of these
 * raises a change notification when its value changes. Flow is not kept in a field of its own but
 * in a FlowDisplayValueHelper bound to the property name "Flow". That helper also supplies the
 * flow's display value, format string, input mask and unit. The nested lock state is created in
 * the constructors and registered. The copy methods fill it in place rather than replacing it.
 */
using Agilent.DriverBase.DriverBaseBO;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.Serializer;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// Represents the state of a pump in the FlexCube.
   /// </summary>
   public sealed class FlexCubeStatusPumpType : StatusPart, IFlexCubeStatusPumpType
   {
      #region Local data
      
      /// <summary>
      /// This is created in each constructor and registered as a nested object. The copy methods
      /// write into this instance through CopyFrom and FromSerObject.
      /// </summary>
      FlexCubeStatusLockStateType m_lockStateField;
      FlexCubeStatusPumpStateEnum m_stateField;

      /// <summary>
      /// This holds the raw Flow value behind the Flow property and all Flow_ display properties.
      /// The readonly field means it is set only in the constructors.
      /// </summary>
      readonly FlowDisplayValueHelper m_flowHelper;

      bool m_autoInitializeField;
      #endregion Local data

      #region Construction
      public FlexCubeStatusPumpType(FlexCubeStatus root)
      : base(root)
      {
         m_lockStateField = new FlexCubeStatusLockStateType(root);
         m_flowHelper = new FlowDisplayValueHelper(Root.Configuration, this, "Flow");
         // The helper is handed this object's change-notification method as its callback.
         m_flowHelper.Init(OnPropertyChanged);

         RegisterNestedObject(m_lockStateField);
      }

      public FlexCubeStatusPumpType(FlexCubeStatus root, FlexCubeStatusPumpType defaultData)
      : base(root, defaultData)
      {
         // Without defaultData, the nested lock state is built with a null default.
         m_lockStateField = new FlexCubeStatusLockStateType(root, (defaultData != null) ? defaultData.LockState : null);
         m_flowHelper = new FlowDisplayValueHelper(Root.Configuration, this, "Flow");
         m_flowHelper.Init(OnPropertyChanged);

         RegisterNestedObject(m_lockStateField);
      }
      #endregion Construction

      #region Public properties
      public FlexCubeStatusPumpStateEnum State
      {
         get { return m_stateField; }
         set
         {
            if (m_stateField != value)
            {
               m_stateField = value;
               OnPropertyChanged("State");
            }
         }
      }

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

      /// <summary>
      /// The explicit interface member exposes the same lock state object through the read-only
      /// interface type.
      /// </summary>
      IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
      {
         get { return this.LockState; }
      }

      public double Flow
      {
         get { return m_flowHelper.Value; }
         set { m_flowHelper.Value = value; }
      }

      public bool AutoInitialize
      {
         get { return m_autoInitializeField; }
         set
         {
            if (m_autoInitializeField != value)
            {
               m_autoInitializeField = value;
               OnPropertyChanged("AutoInitialize");
            }
         }
      }
      #endregion Public properties

      #region DisplayValues
      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string State_DisplayValue
      {
         get
         {
            // Off, Initializing, Busy and Locked each have their own text. Every other state value
            // falls to default and is shown as the pump-on text.
            switch (State)
            {
               case FlexCubeStatusPumpStateEnum.Off:
                  return Resources.FlexCubeStatusResources.String_PumpOff;

               case FlexCubeStatusPumpStateEnum.Initializing:
                  return Resources.FlexCubeStatusResources.String_PumpInit;

               case FlexCubeStatusPumpStateEnum.Busy:
                  return Resources.FlexCubeStatusResources.String_PumpBusy;

               case FlexCubeStatusPumpStateEnum.Locked:
                  return Resources.FlexCubeStatusResources.String_PumpLocked;

               default:
                  return Resources.FlexCubeStatusResources.String_PumpOn;

            }
         }
         // The text is derived from State, so assignments are ignored.
         set { }
      }


      [NoLimitCheck(true), IncludeIntoReport(false)]
      public double Flow_DisplayValue
      {
         get { return m_flowHelper.DisplayValue; }
         // Reads and writes of the display value both go through the flow helper, which also backs
         // the raw Flow value.
         set { m_flowHelper.DisplayValue = value; }
      }

      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string Flow_FormatString
      {
         get { return m_flowHelper.FormatString; }
         // The format string, input mask and unit come from the helper. Their setters are empty,
         // so assignments have no effect.
         set { }
      }

      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string Flow_InputMask
      {
         get { return m_flowHelper.InputMask; }
         set { }
      }

      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string Flow_Unit
      {
         get { return m_flowHelper.Unit; }
         set { }
      }

      #endregion DisplayValues

      #region BaseClass's virtual methods
      protected override object CreateSerializerObject()
      {
         return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType();
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         var temp = (FlexCubeStatusPumpType)src;

         // The lock state is copied into the existing registered instance, so the nested object
         // reference does not change.
         this.LockState.CopyFrom(temp.LockState);
         this.State = temp.State;
         this.Flow = temp.Flow;
         this.AutoInitialize = temp.AutoInitialize;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusPumpType)serObj;

         // The serializer's enum is first mapped with Helper.MapEnum, and the result is then
         // converted by FromSerEnum. The write path uses MapEnum in the other direction.
         this.State = FromSerEnum<FlexCubeStatusPumpStateEnum>(Helper.MapEnum(temp.State));
         FromSerObject(this.LockState, temp.LockState);
         this.Flow = FromSerDouble(temp.Flow);
         this.AutoInitialize = FromSerBool(temp.AutoInitialize);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusPumpType)serObj;

         // A new serializer lock-state object is built from this lock state on each write.
         temp.LockState = ToSerObject<Serializer.FlexCubeStatusLockStateType>(this.LockState);
         temp.State = Helper.MapEnum(this.State);
         // Flow is written as the raw value from the helper, not the display value.
         temp.Flow = this.Flow;
         temp.AutoInitialize = this.AutoInitialize;

      }
      #endregion BaseClass's virtual methods

   }
}
