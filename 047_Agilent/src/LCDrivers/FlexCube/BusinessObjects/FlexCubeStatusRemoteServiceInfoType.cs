/*
 * Tracks this module's remote-service partnership: a master flag plus a list of partner entries,
 * each holding a module type and serial number. SetIsMasterPartner fills the list from the matches
 * of a slave pattern string. SetIsSlavePartner stores a single entry for the master. Both first
 * call BreakUpRemoteService when partners exist, so old and new partners never mix. The list is
 * registered as a nested list and is exposed both as a writable BindingList and as a read-only
 * interface view of the same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.Serializer;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   /// <summary>
   /// Informationen ueber evtl. remote service partners
   /// </summary>
   public sealed class FlexCubeStatusRemoteServiceInfoType
   : StatusPart, IFlexCubeStatusRemoteServiceInfoType
   {
      #region Local data
      bool m_isMasterField;
      /// <summary>
      /// The wrapper and its InnerList are one list seen two ways. The public Partners property
      /// returns the inner BindingList, while the interface returns the wrapper for read-only
      /// access.
      /// </summary>
      readonly BindingListWithReadOnlyInterface<FlexCubeStatusRemotePartnerType, IFlexCubeStatusRemotePartnerType> m_partnersField = new BindingListWithReadOnlyInterface<FlexCubeStatusRemotePartnerType, IFlexCubeStatusRemotePartnerType>();
      #endregion Local data

      #region Construction
      
      public FlexCubeStatusRemoteServiceInfoType(FlexCubeStatus root)
      : base(root)
      {
         // Both constructors register the partner list, so it takes part in nested-object handling
         // whichever constructor is used.
         RegisterNestedObjectList(m_partnersField);
      }

      public FlexCubeStatusRemoteServiceInfoType(FlexCubeStatus root, FlexCubeStatusRemoteServiceInfoType defaultData)
      : base(root, defaultData)
      {
         RegisterNestedObjectList(m_partnersField);
      }
      #endregion Construction

      #region Helper Functions
      /// <summary>
      /// Sets this object to be the master for remote service.
      /// </summary>
      /// <param name="slaves">A ';' seperated list of options for which
      /// the correct slave will be searched.
      /// Each option of the ';' seperated list contains a ':'-seperated list
      /// of alternative reg expressions that may be used to find the moduleid.
      /// For example: "QSM6000:0404\d*;QSM6000:0510[6-9A-F]5?;QD6000:0478\d*"
      /// </param>
      public void SetIsMasterPartner(string slaves)
      {
         // Clearing first also resets IsMaster to false before the new partners are added.
         if (Partners.Count > 0)
         {
            BreakUpRemoteService();
         }

         // Each match becomes one partner entry. If there are no matches, the list stays empty,
         // but IsMaster is still set to true below.
         List<string> matching = RemoteServiceHelper.GetMatches(slaves);
         foreach (string match in matching)
         {
            var newPartner = new FlexCubeStatusRemotePartnerType(Root);

            // Element 0 of the returned pair is used as the module type and element 1 as the
            // serial number.
            var splittedType = RemoteServiceHelper.GetModuleTypeAndSerialNumber(match);
            newPartner.ModuleType = splittedType[0];
            newPartner.SerialNumber = splittedType[1];
            Partners.Add(newPartner);
         }

         // The master flag is set only after the partner list has been rebuilt.
         this.IsMaster = true;
      }

      /// <summary>
      /// Sets this object to be a slave for remote service.
      /// </summary>
      public void SetIsSlavePartner(string masterModuleIdentifier)
      {
         if (Partners.Count > 0)
         {
            BreakUpRemoteService();
         }

         var partner = new FlexCubeStatusRemotePartnerType(Root);

         var splittedType = RemoteServiceHelper.GetModuleTypeAndSerialNumber(masterModuleIdentifier);
         partner.ModuleType = splittedType[0];
         partner.SerialNumber = splittedType[1];

         Partners.Add(partner);

         // A slave always ends with exactly one partner entry, which describes its master.
         this.IsMaster = false;
      }

      /// <summary>
      /// Makes this module an ordinary module again after having returned
      /// some BreakUpRemoteService signal.
      /// </summary>
      public void BreakUpRemoteService()
      {
         // This resets the flag and empties the list. Callers above use it to drop any previous
         // partnership.
         this.IsMaster = false;
         Partners.Clear();
      }

      #endregion

      #region Public properties
      public bool IsMaster
      {
         get { return m_isMasterField; }
         set
         {
            if (m_isMasterField != value)
            {
               m_isMasterField = value;
               OnPropertyChanged("IsMaster");
            }
         }
      }

      public BindingList<FlexCubeStatusRemotePartnerType> Partners
      {
         get { return m_partnersField.InnerList; }
      }

      IReadOnlyBindingList<IFlexCubeStatusRemotePartnerType> IFlexCubeStatusRemoteServiceInfoType.Partners
      {
         get { return m_partnersField; }
      }
      #endregion Public properties

      #region BaseClass's virtual methods
      protected override object CreateSerializerObject()
      {
         return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType();
      }

      /// <summary>
      /// The signature matches the element factory that ListHelper expects. The type and index are
      /// ignored, and each new partner starts blank until it is filled by the copy.
      /// </summary>
      private FlexCubeStatusRemotePartnerType CreatePartner(Type type, int index)
      {
         return new FlexCubeStatusRemotePartnerType(Root);
      }

      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         var temp = (FlexCubeStatusRemoteServiceInfoType)src;

         this.IsMaster = temp.IsMaster;
         // When the target list needs new elements to match the source, ListHelper creates them
         // through CreatePartner.
         ListHelper.CopyFrom(this.Partners, temp.Partners, CreatePartner);
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusRemoteServiceInfoType)serObj;


         this.IsMaster = temp.IsMaster;
         ListHelper.CopyFromSerializer(this.Partners, temp.Partners, CreatePartner);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         var temp = (Serializer.FlexCubeStatusRemoteServiceInfoType)serObj;


         temp.IsMaster = this.IsMaster;
         temp.Partners = ListHelper.CopyToSerializer<FlexCubeStatusRemotePartnerType, Serializer.FlexCubeStatusRemotePartnerType>(this.Partners, true);
      }
      #endregion BaseClass's virtual methods

      #region Standard BO properties

      /// <summary>
      /// This hides the base Root with a typed cast. The typed root is what new partner entries are
      /// constructed with.
      /// </summary>
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new FlexCubeStatus Root
      {
         get { return (FlexCubeStatus)base.Root; }
      }

      #endregion Standard BO properties
   }
}
