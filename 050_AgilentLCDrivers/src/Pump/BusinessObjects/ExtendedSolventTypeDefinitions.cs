/*
 * Holds the collection of extended solvent type definitions and answers lookups over it. The
 * definitions live in a wrapper list that exposes a mutable BindingList through
 * ExtendedSolventTypeArray and a read-only view through the interface, both over the same items.
 * GetSolventTypesList filters names by support mode, using
 * IsValidForSolventTypeSupportWithoutGeneric for the reduced mode. FindSolventType searches either
 * by name alone or by name and CRC. Copying between instances and to or from the serializer is
 * delegated to ListHelper, which receives CreateSolventTypeDef as the factory for new entries.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.Globalization;
namespace Agilent.LCDrivers.Pump.BusinessObjects {
    
    
    /// <summary>
    ///  
    ///      Container type which holds all possible solvent types. 
    ///    
    /// </summary>
    public sealed class ExtendedSolventTypeDefinitions : Agilent.DriverBase.DriverBaseBO.BusinessObject, IExtendedSolventTypeDefinitions, Agilent.DriverBase.DriverBaseBO.IBusinessObject, INotifyPropertyChanged, IDataErrorInfo {

        
        /// <summary>
        /// Walks the list in order, so names come out in list order and duplicate names repeat. In
        /// Extended mode every name is added. In ExtendedWithoutGeneric mode a name is added if it
        /// matches definition by both name and CRC, which keeps the caller's current selection
        /// listed even when it fails the validity rule, or if it passes that rule. Any other mode
        /// returns an empty list.
        /// </summary>
        public List<string> GetSolventTypesList(SolventTypeSupport solventTypeSupport, IExtendedSolventTypeDefinition definition)
        {
            List<string> e = new List<string>();
            foreach (ExtendedSolventTypeDefinition sol in this.ExtendedSolventTypeArray)
            {
                if (solventTypeSupport == SolventTypeSupport.Extended)
                {
                    e.Add(sol.Name);
                }
                else if (solventTypeSupport == SolventTypeSupport.ExtendedWithoutGeneric)
                {
                    // When definition is null, only the validity rule decides.
                    if (definition != null && definition.Name == sol.Name && definition.CRC == sol.CRC)
                    {
                        e.Add(sol.Name);
                    }
                    else if (IsValidForSolventTypeSupportWithoutGeneric(sol))
                    {
                        e.Add(sol.Name);
                    }
                }
            }
            return e;
        }
        
        /// <summary>
        /// Pure Solvent Types with lower VC-Number than 3 are not valid
        /// </summary>
        /// <param name="solvent">Solvent to check</param>
        /// <returns>True if solvent is valid, false if not</returns>
        internal static bool IsValidForSolventTypeSupportWithoutGeneric(IExtendedSolventTypeDefinition solvent)
        {
            // For pure solvents the text after the first "V." is parsed as an integer that must be
            // at least 3: "ABC V.5" gives index 4, parses "5" and returns true, while "ABC V.2"
            // returns false. Non-pure solvents pass only when the name contains "IN WATER" or "IN
            // AQUEOUS". A null Name throws NullReferenceException.
            if (solvent.IsPure)
            {
                // If "V." is absent, IndexOf returns -1 and the parse runs on the name minus its
                // first character, which returns false unless that remainder is itself an integer.
                int index = solvent.Name.ToUpperInvariant().IndexOf("V.");
                int vcValue;
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, so "ABC
                // V. 7" parses as 7 and "ABC V.-4" parses as -4, which is then rejected as below
                // 3.
                if (!Int32.TryParse(solvent.Name.Substring(index + 2, solvent.Name.Length - index - 2), System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out vcValue))
                {
                    return false;
                } 
                else if (vcValue < 3)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // ToUpperInvariant makes both checks case-insensitive, so "Salt in Water" matches.
                if (solvent.Name.ToUpperInvariant().Contains("IN WATER") || solvent.Name.ToUpperInvariant().Contains("IN AQUEOUS"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// InnerList is the mutable list, and the wrapper itself serves as the read-only interface
        /// view; the constructor registers the wrapper as the nested list.
        /// </summary>
        private BindingListWithReadOnlyInterface<ExtendedSolventTypeDefinition, IExtendedSolventTypeDefinition> extendedSolventTypeArrayField = new BindingListWithReadOnlyInterface<ExtendedSolventTypeDefinition, IExtendedSolventTypeDefinition>();
        
        public ExtendedSolventTypeDefinitions() {
            this.RegisterNestedObjectList(this.extendedSolventTypeArrayField);
        }
        
        public BindingList<ExtendedSolventTypeDefinition> ExtendedSolventTypeArray {
            get {
                return this.extendedSolventTypeArrayField.InnerList;
            }
        }
        
        #region IExtendedSolventTypeDefinitions Members
        
        IReadOnlyBindingList<IExtendedSolventTypeDefinition> IExtendedSolventTypeDefinitions.ExtendedSolventTypeArray {
            get {
                return this.extendedSolventTypeArrayField;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Returns the first entry whose Name equals name by ordinal, case-sensitive comparison, or
        /// null when none matches; later duplicates are never returned.
        /// </summary>
        public ExtendedSolventTypeDefinition FindSolventType(string name) {
            ExtendedSolventTypeDefinition solvent = null;
            foreach (ExtendedSolventTypeDefinition sol in this.ExtendedSolventTypeArray) {
                if (sol.Name == name) {
                    solvent = sol;
                    break;
                }
            }
            return solvent;
        }

        /// <summary>
        /// Same search but also requires the CRC to match, so two entries sharing a name are told
        /// apart.
        /// </summary>
        public ExtendedSolventTypeDefinition FindSolventType(string name, int crc)
        {
            ExtendedSolventTypeDefinition solvent = null;
            foreach (ExtendedSolventTypeDefinition sol in this.ExtendedSolventTypeArray)
            {
                if (sol.Name == name && sol.CRC == crc)
                {
                    solvent = sol;
                    break;
                }
            }
            return solvent;
        }
        
        #region  BusinessObject implementation functions 
        
        protected override object CreateSerializerObject() 
        {
            return new Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions();
        }
        
        /// <summary>
        /// Factory handed to ListHelper; type and index are ignored, and each call yields a fresh,
        /// empty definition.
        /// </summary>
        private ExtendedSolventTypeDefinition CreateSolventTypeDef(Type type, int index) 
        {
            return new ExtendedSolventTypeDefinition();
        }

        /// <summary>
        ///  
        ///     Function copy other object to current 
        ///    
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) 
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not this container type.
            ListHelper.CopyFrom(this.ExtendedSolventTypeArray, ((ExtendedSolventTypeDefinitions)(src)).ExtendedSolventTypeArray, this.CreateSolventTypeDef);
        }
        
        /// <summary>
        ///  
        ///     Function copy from 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) 
        {
            base.OnCopyFromSerializer(serObj);
            ListHelper.CopyFromSerializer(this.ExtendedSolventTypeArray, ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions)(serObj)).ExtendedSolventTypes, this.CreateSolventTypeDef);
        }
        
        /// <summary>
        ///  
        ///     Function copy to 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) 
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions)(serObj)).ExtendedSolventTypes = ListHelper.CopyToSerializer<ExtendedSolventTypeDefinition, Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType>(this.ExtendedSolventTypeArray, true);
        }
        
        #endregion
    }
}
