/*
 * Represents one valve position within a valve method. It holds a one-based position number and an
 * editable description. It builds display strings from resource formats and raises change
 * notifications, so that when the description changes the combined name-and-description text
 * refreshes too. It copies the description between business objects, and to and from a serializer
 * object, where it is stored in the Name field.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

    /// <summary>
    /// cPositionDecriptionType
    /// </summary>  
    public sealed class PositionDecriptionType : MethodPart, IPositionDecription
    {
        /// <summary>
        /// PositionDecriptionType.name
        /// </summary>
        private string m_description;

        /// <summary>
        /// PositionDecriptionType.position
        /// </summary>
        private readonly int m_positionNum;

        /// <summary>
        /// PositionDecriptionType.PositionDecriptionType
        /// </summary>
        /// <param name="root">Method.</param>
        /// <param name="type">DataType.</param>
        /// <param name="index">Position</param>
        public PositionDecriptionType(ValveMethod root, DataType type, int index)
            : base(root, type)
        {
            // The index is zero-based but the stored position is one-based, so index 0 becomes
            // position 1.
            m_positionNum = index + 1;
        }

        /// <summary>
        /// PositionDecriptionType.PositionDecriptionType
        /// </summary>
        /// <param name="root">ValveMethod</param>
        /// <param name="lower">cPositionDecriptionType</param>
        /// <param name="upper">cPositionDecriptionType</param>
        /// <param name="fullDefault">cPositionDecriptionType</param>
        /// <param name="defaultData">cPositionDecriptionType</param>
        /// <param name="index">PositionDecriptionType</param>
        public PositionDecriptionType(ValveMethod root, PositionDecriptionType lower, PositionDecriptionType upper,
                                      PositionDecriptionType fullDefault, PositionDecriptionType defaultData, int index) :
                                          base(root, lower, upper, fullDefault, defaultData)
        {
            // Same zero-based to one-based conversion as the other constructor.
            m_positionNum = index + 1;
        }

        /// <summary>
        /// cPositionDecriptionType.GetPosition
        /// </summary>
        public int Position
        {
            get { return m_positionNum; }
        }

        /// <summary>
        /// This computed display text is excluded from limit checking and from reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PositionName
        {
            // Built from a resource format with Position as its only argument; it has no setter
            // and raises no change notification.
            get { return string.Format(ValveMethodResources.String_PositionName, Position); }
        }

        public string Description
        {
            get { return m_description; }
            // A notification is raised only when the value actually differs; through the override
            // below, it also notifies the combined display property.
            set { if (m_description != value) { m_description = value; OnPropertyChanged("Description"); } }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PositionNameAndDescription
        {
            get
            {
                // A null or empty description is shown using the resource's no-name text.
                var desc = string.IsNullOrEmpty(this.Description) ? ValveMethodResources.String_NoName : this.Description;
                return string.Format(ValveMethodResources.String_PositionNameAndDesc, Position, desc);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The combined property has no setter, so this is its only source of change
            // notifications.
            if (propertyName == "Description")
            {
                // update dependent property
                OnPropertyChanged("PositionNameAndDescription");
            }
        }
        
        #region Serialization

        protected override object CreateSerializerObject()
        {
            // Supplies the serializer type that the cast in the copy methods below expects.
            return new Serializer.PositionDecriptionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if the source is any other business object type.
            var objSrc = (PositionDecriptionType)src;
            // Assigning through the property raises change notifications when the value differs.
            Description = objSrc.Description;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var objFrom = (Serializer.PositionDecriptionType)serObj;	// Cast the base to it's serialized format.

            // The description is stored in the serializer's Name field and converted back with
            // FromSerString.
            Description = FromSerString(objFrom.Name);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var objTo = (Serializer.PositionDecriptionType)serObj;		// Cast the base to it's serialized format.

            // The reverse of the read above, so that a round trip keeps the description.
            objTo.Name = ToSerString(Description);
        }

        #endregion
    }
}
