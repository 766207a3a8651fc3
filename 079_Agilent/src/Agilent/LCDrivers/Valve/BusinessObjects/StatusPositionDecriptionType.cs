using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.Serializer;
using NED = Agilent.LCDrivers.Valve.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Represents a valve position description for the driver.
    /// </summary>
    public sealed class StatusPositionDecriptionType : StatusPart, IStatusPositionDecription
    {
        #region Internal Member Variables

        private string m_description;
        private int m_positionNum;   //position number for this description

        #endregion
        #region Construction

        /// <summary>
        /// Create a new position description
        /// </summary>
        /// <param name="root">root object of the instance</param>
        /// <param name="index">position of this description</param>
        public StatusPositionDecriptionType(ValveStatus root, int index)
            : base(root)
        {
            // Positions are one-based while list indices are zero-based, so the description at
            // list index 2 reports Position 3.
            m_positionNum = index + 1;
        }

        /// <summary>
        /// Create a new position description relative to the default. Constructor needed
        /// for infrastructure to create the object and copy the values.
        /// </summary>
        /// <param name="root"></param>
        /// <param name="defaultData"></param>
        /// <param name="index"></param>
        public StatusPositionDecriptionType(ValveStatus root, StatusPositionDecriptionType defaultData, int index)
            : base(root, defaultData)
        {
            // Same one-based rule as the other constructor; the default object supplies the
            // values, not the position number.
            m_positionNum = index + 1;
        }
        #endregion
        #region IStatusPositionDecription Members


        /// <summary>
        /// Get the position number
        /// </summary>
        public int Position
        {
            get { return m_positionNum; }
        }

        /// <summary>
        /// Get the displayable position name
        /// </summary>
        public string PositionName
        {
            get
            {
                // The position number goes into the resource format string; if it has no
                // placeholder, the number is simply not shown.
                return string.Format(ValveMethodResources.String_PositionName, Position);
            }
        }

        /// <summary>
        /// Gets/sets the description for this position
        /// </summary>
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                if (m_description != value)
                {
                    m_description = value;
                    // Raised only on a real change, so setting the same text twice sends no
                    // notices.
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Get the name+description, used for data binging
        /// </summary>
        public string PositionNameAndDescription
        {
            get
            {
                // provide fallback for empty name
                string name = string.IsNullOrEmpty(Description) ? 
                    ValveMethodResources.String_NoName : Description;
                // An empty or null description shows the no-name text instead of a blank, so the
                // list always has something readable for every position.
                return string.Format(ValveMethodResources.String_PositionNameAndDesc, 
                                    Position, name);
            }
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Manage the notification of properties depending on the Description property.
        /// </summary>
        /// <param name="propertyName">Name of the property which changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Description")
            {
                // The combined text depends on Description, so bound views need a second notice;
                // without it a list would keep showing the old text.
                OnPropertyChanged("PositionNameAndDescription");
            }
        }
        protected override object CreateSerializerObject()
        {
            return new Valve.Serializer.StatusPositionDecriptionType();
        }
        /// <summary>
        /// Copy from the specified object
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied before the description, so any notices from the description
            // change fire on an already updated base.
            base.OnCopyFrom(src);

            // cast source object
            StatusPositionDecriptionType srcObj = (StatusPositionDecriptionType)src;
            // copy!
            Description = srcObj.Description;
        }

        /// <summary>
        /// Copy from serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Reading from XML sets Description through its setter, so a changed name raises both
            // notices.
            base.OnCopyFromSerializer(serObj);

            // cast source object
            NED.StatusPositionDecriptionType srcObj = (NED.StatusPositionDecriptionType)serObj;
            // copy!
            Description = BusinessObject.FromSerString(srcObj.Name);
        }

        /// <summary>
        /// Copy to the specified serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Writes the description into the XML Name element; this is the reverse of the read
            // above.
            base.OnCopyToSerializer(serObj);

            // cast source object
            NED.StatusPositionDecriptionType srcObj = (NED.StatusPositionDecriptionType)serObj;
            // copy!
            srcObj.Name = BusinessObject.ToSerString(Description);
        }
        #endregion

    }   //end of class StatusPositionDecriptionType

}
