using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Root business object holding every TrayDefinitionType; the list is registered so that nested
    /// edits propagate the dirty flag.
    /// </summary>
    public sealed class TrayDefinitions : BusinessObject, ITrayDefinitions
    {
        private BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> m_trayDefinitionField
            = new BindingListWithReadOnlyInterface<TrayDefinitionType,ITrayDefinition>();

        public TrayDefinitions()
            : base()
        {
            // register created nested list(s) that need to propagate dirty flag...
            this.RegisterNestedObjectList(this.m_trayDefinitionField);
        }

#pragma warning disable 1591
        /// <summary>
        /// Mutable list of tray definitions; the explicit interface property exposes the same list
        /// read-only.
        /// </summary>
        public BindingList<TrayDefinitionType> TrayDefinition
        {
            get
            {
                return this.m_trayDefinitionField.InnerList;
            }
        }
        IReadOnlyBindingList<ITrayDefinition> ITrayDefinitions.TrayDefinition
        {
            get
            {
                return m_trayDefinitionField;
            }
        }
#pragma warning restore 1591

        /// <summary>
        /// Creates an xml serializer object (see Note).
        /// </summary>
        /// <returns>Xml serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // This object is used by derived (generated) classes to create the proper XmlSerializer...
            return new Serializer.TrayDefinitions();
        }

        /// <summary>
        /// Factory for ListHelper copies; the type and index arguments are ignored.
        /// </summary>
        private TrayDefinitionType CreateTrayType(Type type, int index)
        {
            return new TrayDefinitionType();
        }
        
        /// <summary>
        /// Copies from given src object to this instance.
        /// </summary>
        /// <param name="src">IBusinessObject Source object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own state first; the cast throws if src is not a
            // TrayDefinitions instance.
            base.OnCopyFrom(src);

            // copy tray definitions...
            ListHelper.CopyFrom<TrayDefinitionType>(this.m_trayDefinitionField.InnerList, ((TrayDefinitions)src).TrayDefinition,
                this.CreateTrayType);
        }

       	/// <summary>
        /// Copy to this given serializer object src (see Note).
	    /// </summary>
	    /// <param name="serObj">Serializer object.</param>
	    protected override void OnCopyFromSerializer(object serObj)
	    {
		    // Replaces the tray list from the serializer object, creating each item through
		    // CreateTrayType.
		    base.OnCopyFromSerializer(serObj);

            // copy tray definitions...
            ListHelper.CopyFromSerializer<TrayDefinitionType>(this.m_trayDefinitionField.InnerList,
                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitions)serObj).TrayDefinition, this.CreateTrayType);
	    }

       	/// <summary>
        /// Copy given serializer object serObj to this (see Note).
        /// </summary>
        /// <param name="serObj">Get a serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
	    {
		    base.OnCopyToSerializer(serObj);

            // copy tray definitions...
            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitions)serObj).TrayDefinition =
                ListHelper.CopyToSerializer<TrayDefinitionType, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType>(
                this.m_trayDefinitionField.InnerList, true);

        	// Note, iff copying XmlElement or XmlAttribute nodes from serializer objects, make sure
        	// you either add the deep cloned XML nodes to a new XmlDocument (since you cannot keep
        	// adding them to the serializer object) or you keep the original XML document with
        	// a). saving the original XML document to a file or
        	// b). serializing the original document and supplying the XmlSerializer with the original xmlns.
        }
    }
}
