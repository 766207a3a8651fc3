using System;
using System.Linq;

using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    ///<summary> The naming for the PositionDescription Table
    ///can be defined by the user.  The status will always
    ///hold entries for all positions (if exchangable positions
    ///are used, entries might contain a description that
    ///the position is "unknown". </summary>
    public sealed class StatusPositionDecriptionType : StatusPart, IStatusPositionDecription
    {
        private string m_description;
        private int m_positionNum;

        /// <summary>
        /// Constructor for StatusPositionDecriptionType
        /// </summary>
        /// <param name="root">Root of business object hierarchy</param>
        /// <param name="index">Index of position entry</param>
        public StatusPositionDecriptionType(ValveStatus root, int index)
            : base(root)
        {
            // Positions are one-based while list indexes are zero-based, so index 0 becomes
            // position 1 and index 5 becomes position 6.
            this.m_positionNum = index + 1;
        }

        /// <summary>
        /// Constructor for StatusPositionDecriptionType
        /// </summary>
        /// <param name="root">Root of business object hierarchy</param>
        /// <param name="defaultData">Default data</param>
        /// <param name="index">Index of position entry</param>
        public StatusPositionDecriptionType(ValveStatus root, StatusPositionDecriptionType defaultData, int index)
            : base(root, defaultData)
        {
            // Same one-based mapping as the other constructor; the default data does not supply
            // the position number, only the index does.
            this.m_positionNum = index + 1;
        }

        /// <summary>
        /// Gets the position
        /// </summary>
        public int Position
        {
            get
            {
                return m_positionNum;
            }
        }

        /// <summary>
        /// Gets the name for the position
        /// </summary>
        public string PositionName
        {
            get
            {
                // The position number comes from the constructor index, so the name does not
                // change when the description is edited.
                return string.Format(ValveMethodResources.String_PositionName,
                    this.Position);
            }
        }

        /// <summary>
        /// Gets or sets the description for the position
        /// </summary>
        public string Description
        {
            get
            {
                return this.m_description;
            }

            set
            {
                // Raising the event only on a real change avoids redundant notifications when copy
                // or deserialization writes the same text again.
                if (this.m_description != value)
                {
                    this.m_description = value;

                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets the name and description (if it is not null or empty)
        /// in the form "&lt;position&gt;. &lt;favoritname&gt;"
        /// </summary>
        public string PositionNameAndDescription
        {
            get
            {
                // A null or empty description shows the localized "no name" text instead of a
                // blank after the position number.
                string description = string.IsNullOrEmpty(this.Description)
                    ? ValveMethodResources.String_NoName
                    : this.Description;

                // With position 3 and description "Waste", the format resource yields the combined
                // label, for example "3. Waste".
                return string.Format(ValveMethodResources.String_PositionNameAndDesc,
                    this.Position, description);
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Description -> Update position name and description
            if (propertyName == "Description")
            {
                // PositionNameAndDescription is derived from Description, so bindings to it must
                // be told to refresh whenever Description changes.
                this.OnPropertyChanged("PositionNameAndDescription");
            }
        }

        /// <summary>
        /// Creates the appropriate serializer object of this business object.
        /// </summary>
        /// <returns>A newly instantiated serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.StatusPositionDecriptionType();
        }

        /// <summary>
        /// Copies the StatusPositionDecriptionType instance from another IBusinessObject through the interface.
        /// </summary>
        /// <param name="src">The source object (StatusPositionDecriptionType) to copy from.</param>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // check for null required, no check for correct type since this method is protected and called by BusinessObject.CopyFrom() only.
            base.OnCopyFrom(src);

            // cast business object to correct type. (only protected methods can not check type via interface.)
            StatusPositionDecriptionType source = (StatusPositionDecriptionType)src;

            // Going through the setter keeps change notification for both Description and the
            // combined name.
            this.Description = source.Description;
        }

        /// <summary>
        /// Copies the properties of the serializer object into the own properties.
        /// </summary>
        /// <param name="serObj">The serializer object to copy from.</param>
        protected sealed override void OnCopyFromSerializer(object serObj)
        {
            // don't forget to call the base class method.
            base.OnCopyFromSerializer(serObj);

            // cast the serializer object to the correct type.
            Serializer.StatusPositionDecriptionType ser = (Serializer.StatusPositionDecriptionType)serObj;

            // copy the sub object from serializer object to business object.
            this.Description = FromSerString(ser.Name);
        }

        /// <summary>
        /// Copies the properties of the own members into the serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object to copy from.</param>
        protected sealed override void OnCopyToSerializer(object serObj)
        {
            // don't forget to call the base class method.
            base.OnCopyToSerializer(serObj);

            // cast the serializer object to the correct type.
            Serializer.StatusPositionDecriptionType ser = (Serializer.StatusPositionDecriptionType)serObj;

            // copy the sub object from the business object to serializer object.
            ser.Name = ToSerString(this.Description);
        }
    }
}
