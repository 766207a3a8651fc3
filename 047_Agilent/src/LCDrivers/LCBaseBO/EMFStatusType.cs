/*
 * Holds an EMF state and its text description as one part of an LC status tree, and raises a
 * change notification whenever either value really changes. The part is filled either from another
 * instance of the same class or from its serializer counterpart, and is written back to that
 * counterpart. Each copy step runs the base class copy first, then sets both values through their
 * properties so listeners see the updates. The state enum is translated in both directions by the
 * pair of MapState overloads.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class EMFStatusType : StatusPart,
    IEMFStatus
    {
        #region Private Fields :


        private EMFStateEnum eMFStateField;

        private string eMFStateDescriptionField;


        #endregion Private Fields

        public EMFStatusType(LCStatusBaseType root)
            : base(root) { }

        public EMFStatusType(LCStatusBaseType root, EMFStatusType defaultData)
            : base(root, defaultData)
        {
          
        }
        #region Public Properties :

        public EMFStateEnum EMFState
        {
            get
            {
                return this.eMFStateField;
            }
            set
            {
                // Only a real change is stored and announced, so copying identical data raises no
                // EMFState notification.
                if ((this.eMFStateField != value))
                {
                    this.eMFStateField = value;
                    this.OnPropertyChanged("EMFState");
                }
            }
        }

        public string EMFStateDescription
        {
            get
            {
                return this.eMFStateDescriptionField;
            }
            set
            {
                if ((this.eMFStateDescriptionField != value))
                {
                    this.eMFStateDescriptionField = value;
                    this.OnPropertyChanged("EMFStateDescription");
                }
            }
        }

        #endregion Public Properties 

        #region Copy and Serialization Methods :

        protected override object CreateSerializerObject()
        {
            return new Serializer.EMFStatusType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is any other business object type, so
            // callers must pass an EMFStatusType.
            this.EMFState = ((EMFStatusType)(src)).EMFState;
            this.EMFStateDescription = ((EMFStatusType)(src)).EMFStateDescription;
        }


        /// <summary>
        /// Only Ok and Warning are carried across; every other serializer value, including the
        /// serializer's own Unknown, becomes Unknown here.
        /// </summary>
        private static EMFStateEnum MapState(Serializer.EMFStateEnum src)
        {
            switch (src)
            {
                case Serializer.EMFStateEnum.Ok: return EMFStateEnum.Ok;
                case Serializer.EMFStateEnum.Warning: return EMFStateEnum.Warning;
                default: return EMFStateEnum.Unknown;
            }
        }

        /// <summary>
        /// Mirrors the overload above, so any local state other than Ok or Warning is written out
        /// as the serializer's Unknown.
        /// </summary>
        private static Serializer.EMFStateEnum MapState(EMFStateEnum src)
        {
            switch (src)
            {
                case EMFStateEnum.Ok: return Serializer.EMFStateEnum.Ok;
                case EMFStateEnum.Warning: return Serializer.EMFStateEnum.Warning;
                default: return Serializer.EMFStateEnum.Unknown;
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.EMFState = MapState(((Serializer.EMFStatusType)(serObj)).EMFState);
            this.EMFStateDescription = ((Serializer.EMFStatusType)(serObj)).EMFStateDescription;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.EMFStatusType)(serObj)).EMFState = MapState(this.EMFState);
            ((Serializer.EMFStatusType)(serObj)).EMFStateDescription = this.EMFStateDescription;
        }

        #endregion Copy and Serialization Methods
    }

}
