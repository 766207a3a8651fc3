/*
 * Holds an EMF state and its description as a status part and converts both to and from a
 * Serializer.EMFStatusType. The two MapState overloads translate between the business enum and the
 * serializer enum. Only Ok and Warning cross over unchanged; every other value ends up as Unknown.
 * Each setter raises PropertyChanged only when the stored value actually changes, so copying
 * identical data triggers no events.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class EMFStatusType : StatusPart, IEMFStatus
    {
				
		private EMFStateEnum eMFStateField;
		
		private string eMFStateDescriptionField;

        public EMFStatusType(LCStatusBaseType root)
            : base(root)
        { }

        public EMFStatusType(LCStatusBaseType root, EMFStatusType defaultData)
            : base(root, defaultData)
        { }

        #region conversion methods

        /// <summary>
        /// Reads a serializer value into the business enum. Ok and Warning map to their namesakes;
        /// anything else, including a serializer Unknown, becomes Unknown.
        /// </summary>
        private static LCBaseBO.EMFStateEnum MapState(Serializer.EMFStateEnum src)
        {
            switch (src)
            {
                case Serializer.EMFStateEnum.Ok:
                    return EMFStateEnum.Ok;
                case Serializer.EMFStateEnum.Warning:
                    return EMFStateEnum.Warning;
                default:
                    return EMFStateEnum.Unknown;
            }
        }

        /// <summary>
        /// Mirror of the overload above, used when writing out. Any business value other than Ok or
        /// Warning is written as the serializer's Unknown.
        /// </summary>
        private static Serializer.EMFStateEnum MapState(EMFStateEnum src)
        {
            switch (src)
            {
                case EMFStateEnum.Ok:
                    return Serializer.EMFStateEnum.Ok;
                case EMFStateEnum.Warning:
                    return Serializer.EMFStateEnum.Warning;
                default:
                    return Serializer.EMFStateEnum.Unknown;
            }
        }
        #endregion
		/// <summary>The Electro Mechanical Fuse State calculated by the instrument</summary>
		public EMFStateEnum EMFState
		{
			get { return eMFStateField; }
		    set
		    {
                if (eMFStateField != value)
		        {
                    eMFStateField = value;
                    OnPropertyChanged("EMFState");
                }
		    }
		}
		
		/// <summary>EMF State decription given by the instrument</summary>
		public string EMFStateDescription
		{
			get { return eMFStateDescriptionField; }
            set
            {
                // C# string comparison is by value, so assigning an equal string from another
                // instance raises no event.
                if (eMFStateDescriptionField != value)
                {
                    eMFStateDescriptionField = value;
                    OnPropertyChanged("EMFStateDescription");
                }
            }
		}

        protected override object CreateSerializerObject()
        {
            return new Serializer.EMFStatusType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes src is an EMFStatusType; any other business object throws
            // InvalidCastException.
            EMFState = ((EMFStatusType) src).EMFState;
            EMFStateDescription = ((EMFStatusType) src).EMFStateDescription;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer state goes through MapState rather than a direct cast, because the
            // two enums are distinct types.
            EMFState = MapState(((Serializer.EMFStatusType) serObj).EMFState);
            EMFStateDescription = ((Serializer.EMFStatusType) serObj).EMFStateDescription;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.EMFStatusType) serObj).EMFState = MapState(EMFState);
            ((Serializer.EMFStatusType) serObj).EMFStateDescription = EMFStateDescription;
        }
    }
}
