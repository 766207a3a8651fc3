/*
 * Business object that holds the list of tray definitions. Direct users get the list as an
 * editable BindingList, and ITrayDefinitions gets a read-only view; both read the same
 * m_trayDefinitionField. Copy hooks move the list between instances and to and from the serializer
 * object of the same name, building new entries through ListHelper.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Serializer = Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class TrayDefinitions : BusinessObject, ITrayDefinitions
    {
        #region memberVariables
        BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> m_trayDefinitionField = new BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition>();
        #endregion
        
        #region Constructors
        public TrayDefinitions()
        {
            RegisterNestedObjectList(m_trayDefinitionField);
        }
        #endregion
        
        #region public methods

        public BindingList<TrayDefinitionType> TrayDefinition
        {
          get 
          {
            return m_trayDefinitionField.InnerList; 
          }
        }
        IReadOnlyBindingList<ITrayDefinition> ITrayDefinitions.TrayDefinition
        {
          get
          {
            return m_trayDefinitionField;
          }
        }
        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.TrayDefinitions();
        }
        
        /// <summary>
        /// Factory handed to ListHelper for new entries; it ignores both arguments and returns an
        /// empty TrayDefinitionType every time.
        /// </summary>
        private TrayDefinitionType CreateTrayType(Type type, int index)
        {
          return new TrayDefinitionType();
        }

        protected override void OnCopyFrom ( IBusinessObject src )
        {
          base.OnCopyFrom (src);

          // src must be a TrayDefinitions, because the cast throws InvalidCastException for any
          // other business object.
          ListHelper.CopyFrom(m_trayDefinitionField.InnerList, ((TrayDefinitions)src).TrayDefinition, new CreateBODelegate<TrayDefinitionType>(CreateTrayType));
        }

        protected override void OnCopyFromSerializer ( object serObj )
        {
          base.OnCopyFromSerializer (serObj);

          // Loading follows the same pattern: serObj must be a Serializer.TrayDefinitions, and its
          // TrayDefinition entries fill the inner list.
          ListHelper.CopyFromSerializer(m_trayDefinitionField.InnerList, ((Serializer.TrayDefinitions)serObj).TrayDefinition, new CreateBODelegate<TrayDefinitionType>(CreateTrayType));
        }

        protected override void OnCopyToSerializer ( object serObj )
        {
          base.OnCopyToSerializer (serObj);

          ((Serializer.TrayDefinitions)serObj).TrayDefinition = ListHelper.CopyToSerializer<TrayDefinitionType, Serializer.TrayDefinitionType>(m_trayDefinitionField.InnerList, true);
        }

        #endregion
    }
}
