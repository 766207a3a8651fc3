/*
 * Holds the collection of solvent type definitions, offering a mutable BindingList through
 * SolventTypeArray and a read-only interface view over the same items. GetSolventTypesEnumList
 * turns the names into enumeration entries, and FindSolventType looks up an entry by name. Copying
 * between instances and to or from the serializer is delegated to ListHelper, with
 * CreateSolventTypeDef supplying new entries.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;


namespace Agilent.LCDrivers.Pump.BusinessObjects {
    /// <summary>
    ///  
    ///      Container type which holds all possible solvent types. 
    ///    
    /// </summary>
    public sealed class SolventTypeDefinitions : Agilent.DriverBase.DriverBaseBO.BusinessObject, ISolventTypeDefinitions, Agilent.DriverBase.DriverBaseBO.IBusinessObject, INotifyPropertyChanged, IDataErrorInfo {

        /// <summary>
        /// Produces one entry per definition in list order, using the name as both arguments of
        /// EnumerationValue; duplicate names give duplicate entries, and an empty array gives an
        /// empty list.
        /// </summary>
        public List<EnumerationValue> GetSolventTypesEnumList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            foreach (SolventTypeDefinitionType sol in this.SolventTypeArray)
            {
                list.Add(new EnumerationValue(sol.SolventName, sol.SolventName));
            }
            return list;
        }
        
        /// <summary>
        /// InnerList is the editable list, while the wrapper itself is the read-only view returned
        /// through the interface and the object registered with the base.
        /// </summary>
        private BindingListWithReadOnlyInterface<SolventTypeDefinitionType, ISolventTypeDefinition> solventTypeArrayField = new BindingListWithReadOnlyInterface<SolventTypeDefinitionType, ISolventTypeDefinition>();
        
        public SolventTypeDefinitions() {
            this.RegisterNestedObjectList(solventTypeArrayField);
        }
        
        public BindingList<SolventTypeDefinitionType> SolventTypeArray {
            get {
                return this.solventTypeArrayField.InnerList;
            }
        }
        
        #region ISolventTypeDefinitions Members
        
        IReadOnlyBindingList<ISolventTypeDefinition> ISolventTypeDefinitions.SolventTypeArray {
            get {
                return this.solventTypeArrayField;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Returns the first ordinal, case-sensitive name match, or null; later entries with the
        /// same name are never found.
        /// </summary>
        public SolventTypeDefinitionType FindSolventType(string name)
        {
            SolventTypeDefinitionType solType = null;
            foreach (SolventTypeDefinitionType sol in this.SolventTypeArray)
            {
                if (sol.SolventName == name)
                {
                    solType = sol;
                    break;
                }
            }
            return solType;
        }
        
        #region  BusinessObject implementation functions 
        
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions();
        }
        
        /// <summary>
        /// Factory for ListHelper; its arguments are ignored, and every call returns a fresh, empty
        /// definition.
        /// </summary>
        private SolventTypeDefinitionType CreateSolventTypeDef(Type type, int index)
        {
            return new SolventTypeDefinitionType();
        }
        
        /// <summary>
        ///  
        ///     Function copy other object to current 
        ///    
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is a different business-object type.
            Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFrom(this.SolventTypeArray, ((SolventTypeDefinitions)(src)).SolventTypeArray, this.CreateSolventTypeDef);
        }
        
        /// <summary>
        ///  
        ///     Function copy from 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFromSerializer(this.SolventTypeArray, ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions)(serObj)).SolventTypeArray, this.CreateSolventTypeDef);
        }
        
        /// <summary>
        ///  
        ///     Function copy to 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitions)(serObj)).SolventTypeArray = Agilent.DriverBase.DriverBaseBO.ListHelper.CopyToSerializer<SolventTypeDefinitionType, Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType>(this.SolventTypeArray, true);
        }
        
        #endregion
    }
}
