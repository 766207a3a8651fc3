/*
 * Holds the modules that could form a position cluster, plus a text naming missing partners. The
 * list lives in a BindingListWithReadOnlyInterface: code in this class works on its mutable
 * InnerList, while users of the interface see a read-only view of the same list. CopyFrom and the
 * serializer hooks rebuild the list through ListHelper, using CreateDeviceType as the element
 * factory. AddPossibleModule turns a "ModuleType:SerialNumber" string into a new entry.
 * IsClusterMaster reports whether any entry is selected.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverLibrary;
    using Ser = Agilent.LCDrivers.FlexCube.Serializer;

    public sealed class PositionClusterPartnerType : FlexCubeDeviceSettingsPart, IPositionClusterPartnerType
    {
        /// <summary>
        /// The field is readonly, so the list registered in the constructor is never replaced.
        /// Copies and loads change only its contents.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<LCClusterPartnerType, ILCClusterPartnerType> m_possiblePositionClusterPartnerField = new BindingListWithReadOnlyInterface<LCClusterPartnerType, ILCClusterPartnerType>();

        private string m_missingPartnersField;

        public PositionClusterPartnerType(DeviceSettingsBaseType root)
            : base(root)
        {
            this.RegisterNestedObjectList(this.m_possiblePositionClusterPartnerField);
            // The text starts as an empty string rather than null.
            this.m_missingPartnersField = string.Empty;
        }

        public bool PossiblePositionClusterPartnerSpecified
        {
            get
            {
                // This is true only when the list holds at least one entry. It is computed on each
                // read and raises no change notification.
                return PossiblePositionClusterPartner.Count > 0;
            }
        }

        public BindingList<LCClusterPartnerType> PossiblePositionClusterPartner
        {
            get { return this.m_possiblePositionClusterPartnerField.InnerList; }
        }

        IReadOnlyBindingList<ILCClusterPartnerType> IPositionClusterPartnerType.PossiblePositionClusterPartner
        {
            get { return this.m_possiblePositionClusterPartnerField; }
        }

        public string MissingPartners
        {
            get
            {
                return this.m_missingPartnersField;
            }
            set
            {
                if (this.m_missingPartnersField != value)
                {
                    this.m_missingPartnersField = value;
                    this.OnPropertyChanged("MissingPartners");
                }
            }
        }

        public bool IsClusterMaster
        {
            get
            {
                // Returns true at the first selected entry. IsActive is not looked at, and an
                // empty list gives false.
                foreach (ILCClusterPartnerType obj in this.m_possiblePositionClusterPartnerField)
                {
                    if (obj.IsSelected)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Both parameters are ignored. Every element the factory creates gets the same Root as
        /// this object.
        /// </summary>
        private LCClusterPartnerType CreateDeviceType(System.Type type, int index)
        {
            return new LCClusterPartnerType(Root);
        }

        protected override object CreateSerializerObject()
        {
            return new Ser.PositionClusterPartnerType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a PositionClusterPartnerType.
            PositionClusterPartnerType source = (PositionClusterPartnerType)src;
            MissingPartners = source.MissingPartners;
            ListHelper.CopyFrom<LCClusterPartnerType>(this.PossiblePositionClusterPartner, source.PossiblePositionClusterPartner, this.CreateDeviceType);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.PositionClusterPartnerType data = (Ser.PositionClusterPartnerType)serObj;
            MissingPartners = FromSerString(data.MissingPartners);
            // The serializer's list is passed as a plain IEnumerable and rebuilt into
            // PossiblePositionClusterPartner, using CreateDeviceType to make each element.
            ListHelper.CopyFromSerializer<LCClusterPartnerType>(this.PossiblePositionClusterPartner, (System.Collections.IEnumerable)data.PossiblePositionClusterPartner, this.CreateDeviceType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.PositionClusterPartnerType data = (Ser.PositionClusterPartnerType)serObj;
            data.MissingPartners = ToSerString(MissingPartners);
            data.PossiblePositionClusterPartner = ListHelper.CopyToSerializer<LCClusterPartnerType, Ser.LCClusterPartnerType>(PossiblePositionClusterPartner, true);
        }

        public ILCClusterPartnerType AddPossibleModule(string moduleIdentifier)
        {
            LCClusterPartnerType partner = new LCClusterPartnerType(this.Root);
            
            // Trim removes quote characters only at the two ends. For example, "\"Pump:SN1\""
            // becomes Pump:SN1, which splits into "Pump" and "SN1". A null argument throws
            // NullReferenceException here.
            string moduleId = moduleIdentifier.Trim(new[] { '"' });
            string[] splits = moduleId.Split(new[] { ':' }, System.StringSplitOptions.RemoveEmptyEntries);
            // Because empty entries are removed, "Pump::SN1" still gives two parts. "Pump:" gives
            // one part and "A:B:C" gives three, so both throw ArgumentException.
            if(splits.Length != 2) {
                throw new System.ArgumentException(string.Format("moduleIdentifier must have the format  ModuleType:SerialNumber, but is {0}", moduleIdentifier));
            }
            partner.ModuleType = splits[0];
            partner.SerialNumber = splits[1];
            // There is no duplicate check, so the same identifier can be added more than once.
            this.PossiblePositionClusterPartner.Add(partner);
            return partner;
        }

        /// <summary>
        /// Validation is skipped every time, whatever the contents of the list.
        /// </summary>
        public override bool SkipValidation()
        {
            return true;
        }
    }
}
