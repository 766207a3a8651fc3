/*
 * Keeps the cluster partner modules a position could be clustered with, plus a text naming missing
 * partners, and copies both to and from another instance or a serializer object. Partners enter
 * through AddPossibleModule, which parses a "ModuleType:SerialNumber" identifier into a new
 * partner, or through the list copies, which build each element with CreateDeviceType. One wrapper
 * holds the list: the public property hands out its mutable inner BindingList, and the interface
 * property hands out the wrapper as a read-only view. The position counts as cluster master once
 * any listed partner is selected, and validation of this part is skipped.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using SerializerPositionClusterPartnerType = Serializer.PositionClusterPartnerType;
    using SerializerLCClusterPartnerType = Serializer.LCClusterPartnerType;

    public sealed  class PositionClusterPartnerType : FlexCubeDeviceSettingsPart, IPositionClusterPartnerType 
    {
        #region IPositonClusterPartnerType implementation

        #region constructor
        public PositionClusterPartnerType(DeviceSettingsBaseType root)
            : base(root)
        {
            // Field initializers run before the constructor body, so the wrapper already exists
            // when it is registered with the base as a nested list.
            this.RegisterNestedObjectList(m_possiblePositionClusterPartnerField);
            // Starts as empty text rather than null, and the setter below never raises a
            // notification for this initial value.
            m_missingPartnersField = string.Empty;
        }
        #endregion

        public bool PossiblePositionClusterPartnerSpecified
        {
            // True only when the list holds at least one partner.
            get { return PossiblePositionClusterPartner.Count > 0; }
        }

        public BindingList<LCClusterPartnerType> PossiblePositionClusterPartner
        { get { return m_possiblePositionClusterPartnerField.InnerList; } }

        /// <summary>
        /// Returns the wrapper itself as a read-only interface view, while the public property
        /// returns the wrapper's inner BindingList.
        /// </summary>
        IReadOnlyBindingList<ILCClusterPartnerType> IPositionClusterPartnerType.PossiblePositionClusterPartner
        { get { return m_possiblePositionClusterPartnerField; } }

        public string MissingPartners
        {
            get
            {
                return this.m_missingPartnersField;
            }
            set
            {
                // Notifies only on an actual change of the text.
                if ((this.m_missingPartnersField != value))
                {
                    this.m_missingPartnersField = value;
                    this.OnPropertyChanged("MissingPartners");
                }
            }
        }

        ///<summary>True if this device is the cluster master</summary>
        public bool IsClusterMaster
        {
            get
            {
                // Stops at the first selected partner. An empty list, or one with no selected
                // partner, gives false.
                foreach (ILCClusterPartnerType remoteClusterPartner in m_possiblePositionClusterPartnerField)
                {
                    if (remoteClusterPartner.IsSelected)
                        return true;
                }
                return false;
            }
        }
        #endregion

        #region private part

        #region private methods
        /// <summary>
        /// Factory handed to the list copy helpers. It ignores the type and index it receives and
        /// always builds a fresh partner on this object's Root.
        /// </summary>
        private LCClusterPartnerType CreateDeviceType(System.Type type, int index)
        {
            return new LCClusterPartnerType(Root);
        }
        #endregion

        #region serializer methods

        protected override object CreateSerializerObject()
        {
            return new SerializerPositionClusterPartnerType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var ser = (PositionClusterPartnerType) src;

            #region copy simple members
            this.MissingPartners = ser.MissingPartners;
            #endregion

            #region copy list members
            // Partners that the helper has to create come from CreateDeviceType, so they are built
            // with this object's Root rather than the source's.
            ListHelper.CopyFrom(this.PossiblePositionClusterPartner, ser.PossiblePositionClusterPartner, this.CreateDeviceType);
            #endregion
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (SerializerPositionClusterPartnerType) serObj;
            
            #region copy simple members
            // Simple members are copied before the list, as in the other two copy methods.
            this.MissingPartners = FromSerString(ser.MissingPartners);
            #endregion

            #region copy list members
            ListHelper.CopyFromSerializer(this.PossiblePositionClusterPartner, ser.PossiblePositionClusterPartner,
                                                                 this.CreateDeviceType);
            #endregion
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (SerializerPositionClusterPartnerType) serObj;

            #region copy simple members 
            ser.MissingPartners = ToSerString(this.MissingPartners);
            #endregion

            #region copy list members
            ser.PossiblePositionClusterPartner = ListHelper.CopyToSerializer<LCClusterPartnerType, SerializerLCClusterPartnerType>(this.PossiblePositionClusterPartner, true);
            #endregion
        }
        #endregion

        #region fields
        private string m_missingPartnersField;
        private readonly BindingListWithReadOnlyInterface<LCClusterPartnerType, ILCClusterPartnerType> m_possiblePositionClusterPartnerField =
            new BindingListWithReadOnlyInterface<LCClusterPartnerType, ILCClusterPartnerType>();

        #endregion

        public ILCClusterPartnerType AddPossibleModule(string moduleIdentifier)
        {
            LCClusterPartnerType aLCClusterPartnerType = new LCClusterPartnerType(Root);

            // Outer double quotes are trimmed and empty pieces are dropped. So "\"ABC:123\"" and
            // "ABC::123" both give ABC and 123, while "ABC" or "A:B:C" fail the count check below.
            // A null argument throws at Trim before any check.
            string[] resultStrings = moduleIdentifier.Trim('"').Split(new[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (resultStrings.Length != 2)
            {
                throw new System.ArgumentException(
                    string.Format("moduleIdentifier must have the format  ModuleType:SerialNumber, but is {0}",
                                  moduleIdentifier));
            }

            // The partner is created before the format check, but it is only added to the list
            // after the check passes, so a rejected identifier leaves the list unchanged.
            aLCClusterPartnerType.ModuleType = resultStrings[0];
            aLCClusterPartnerType.SerialNumber = resultStrings[1];
            // The new partner joins unselected and inactive, because only type and serial number
            // are set. Adding it therefore does not make this position cluster master.
            PossiblePositionClusterPartner.Add(aLCClusterPartnerType);
            return aLCClusterPartnerType;

        }

        /// <summary>
        /// Returns true unconditionally for this part.
        /// </summary>
        public override bool SkipValidation()
        {
            return true;
        }
        #endregion
    }
}
