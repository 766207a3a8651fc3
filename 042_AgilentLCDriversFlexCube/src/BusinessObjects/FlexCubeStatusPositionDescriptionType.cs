using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Type containing the position description of a description.
    /// </summary>
    public sealed class FlexCubeStatusPositionDescriptionType : StatusPart, IPositionDecription
    {
        /// <summary>
        /// Value returned by IPositionDecription.Position.
        /// </summary>
        private readonly int m_positionNum;

        /// <summary>
        /// Value of the <see cref="Description"/> property.
        /// </summary>
        private string m_description;

        /// <summary>
        /// Initializes a new instance of <see cref="FlexCubeStatusPositionDescriptionType"/>.
        /// </summary>
        /// <param name="root">Root of the businness objecz.</param>
        /// <param name="index">Zero based position index.</param>
        public FlexCubeStatusPositionDescriptionType(FlexCubeStatus root, int index)
            : base(root)
        {
            // Stored one-based: index 0 becomes position 1, which matches the one-based Position
            // that FlexCubeStatusValveType uses to pick a description.
            m_positionNum = index + 1;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="FlexCubeStatusPositionDescriptionType"/> with default values.
        /// </summary>
        /// <param name="root">Root of the businness objecz.</param>
        /// <param name="defaultData">Default values.</param>
        /// <param name="index">Zero based position index.</param>
        public FlexCubeStatusPositionDescriptionType(FlexCubeStatus root, FlexCubeStatusPositionDescriptionType defaultData, int index)
            : base(root, defaultData)
        {
            m_positionNum = index + 1;
        }

        /// <summary>
        /// Gets the position index.
        /// </summary>
        /// <value>The position index.</value>
        public int Position
        {
            get
            {
                return m_positionNum;
            }
        }

        /// <see cref="IPositionDecription.PositionName"/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PositionName
        {
            get
            {
                // Derived only from Position; for example, index 2 gives position 3 in the
                // formatted name.
                return String.Format(FlexCubeStatusResources.String_PositionName, Position);
            }
        }

        /// <summary>
        /// Gets or sets the valve position description.
        /// </summary>
        /// <value>The valve position description.</value>
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                // Compares strings by value, so assigning equal text raises no change event.
                if (m_description != value)
                {
                    m_description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PositionNameAndDescription
        {
            get
            {
                // A null or empty description is replaced by the no-name text, so the combined
                // text never has a blank description part.
                string desc = String.IsNullOrEmpty(Description) ? FlexCubeMethodResources.String_NoName : Description;
                return String.Format(FlexCubeMethodResources.String_PositionNameAndDesc, Position, desc);
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var from = (FlexCubeStatusPositionDescriptionType)src;

            // Only Description is copied; the position number is fixed at construction and keeps
            // its own index.
            Description = from.Description;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType ser =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType)serObj;

            // The serialized field is Name and maps to Description.
            Description = FromSerString(ser.Name);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType ser =
                ((Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType)serObj);

            ser.Name = ToSerString(Description);
        }
    }
}
