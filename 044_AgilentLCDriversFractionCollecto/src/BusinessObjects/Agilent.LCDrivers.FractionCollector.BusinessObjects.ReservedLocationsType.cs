/*
 * Groups the reserved locations of the fraction collector config into three lists of string
 * entries: single locations, rows and columns. Each list sits in a wrapper that gives class users
 * a mutable BindingList and IReservedLocations users a read-only view. Copying from another object
 * or from the serializer rebuilds each list with ListHelper. ListHelper is given a factory that
 * picks default data by position from Root.ReservedLocations. Copying to the serializer turns each
 * list into its serializer counterpart.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using je = Agilent.DriverBase.DriverBaseBO;
using dl = Agilent.DriverBase.DriverLibrary;
using lb = Agilent.LCDrivers.LCBaseBO;

using ese = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {     
    public sealed class ReservedLocationsType : je.ConfigPart, IReservedLocations
    {        
        // member variable backing for: Root
        private FractionCollectorConfig rootField;
        
        // member variable backing for: Default
        private ReservedLocationsType defaultDataField;
        
        // member variable backing for: SingleLocations
        private dl.BindingListWithReadOnlyInterface<ReservedLocationsSingleLocationType, IReservedLocationsSingleLocation> m_singleLocationsField = new dl.BindingListWithReadOnlyInterface<ReservedLocationsSingleLocationType, IReservedLocationsSingleLocation>();
        
        // member variable backing for: Rows
        private dl.BindingListWithReadOnlyInterface<ReservedLocationsRowType, IReservedLocationsRow> m_rowsField = new dl.BindingListWithReadOnlyInterface<ReservedLocationsRowType, IReservedLocationsRow>();
        
        // member variable backing for: Columns
        private dl.BindingListWithReadOnlyInterface<ReservedLocationsColumnType, IReservedLocationsColumn> m_columnsField = new dl.BindingListWithReadOnlyInterface<ReservedLocationsColumnType, IReservedLocationsColumn>();
        

        public ReservedLocationsType(bool isInfrastructure, FractionCollectorConfig root, ReservedLocationsType defaultData)
             : base(isInfrastructure, root, defaultData)
        {
            // The lists already exist from the field initializers when they are registered with
            // the base below; root and defaultData are also kept in private fields.
            this.rootField = root;
            this.defaultDataField = defaultData;
            //register the nested lists
            RegisterNestedObjectList(m_singleLocationsField);
            RegisterNestedObjectList(m_rowsField);
            RegisterNestedObjectList(m_columnsField);
        }
        
         
        public BindingList<ReservedLocationsSingleLocationType> SingleLocations
        {
            // Class users get the wrapper's mutable inner BindingList, while users of
            // IReservedLocations get the wrapper itself typed as dl.IReadOnlyBindingList.
            get { return m_singleLocationsField.InnerList; }
        }
         
        dl.IReadOnlyBindingList<IReservedLocationsSingleLocation> IReservedLocations.SingleLocations
        {
            // An explicit interface implementation, so it is reached only through an
            // IReservedLocations reference.
            get { return m_singleLocationsField; }
        }
        
         
        public BindingList<ReservedLocationsRowType> Rows
        {
            get { return m_rowsField.InnerList; }
        }
         
        dl.IReadOnlyBindingList<IReservedLocationsRow> IReservedLocations.Rows
        {
            get { return m_rowsField; }
        }
        
         
        public BindingList<ReservedLocationsColumnType> Columns
        {
            get { return m_columnsField.InnerList; }
        }
         
        dl.IReadOnlyBindingList<IReservedLocationsColumn> IReservedLocations.Columns
        {
            get { return m_columnsField; }
        }
         


        protected override object CreateSerializerObject()
        {
            return new ese.ReservedLocationsType();
        }

        private ReservedLocationsSingleLocationType CreateSingleLocation(Type type, int index)
        {
            //cast the root to a FractionCollectorConfig to use the ReservedLocationsSingleLocations (we're inside a ReservedLocationsSingleLocations)
            ReservedLocationsSingleLocationType defaultData;
            // Factory handed to ListHelper for single locations. For an index inside
            // Root.ReservedLocations.SingleLocations, the entry at that index becomes the default
            // data; otherwise a fresh entry with no default is made. With 3 entries, index 1 uses
            // entry 1 as its default, while index 3 or -1 gets a blank one. The new entry takes
            // ContainsInfrastructureData from this object.
            if(index >= 0 && index < ((FractionCollectorConfig)Root).ReservedLocations.SingleLocations.Count)
            {
                defaultData = ((FractionCollectorConfig)Root).ReservedLocations.SingleLocations[index];
            }
            else
            {
                defaultData = new ReservedLocationsSingleLocationType(ContainsInfrastructureData, (FractionCollectorConfig)Root, null);
            }            
            return new ReservedLocationsSingleLocationType(ContainsInfrastructureData, (FractionCollectorConfig)Root, defaultData);
        }
        private ReservedLocationsRowType CreateRow(Type type, int index)
        {
            //cast the root to a FractionCollectorConfig to use the ReservedLocationsRows (we're inside a ReservedLocationsRows)
            ReservedLocationsRowType defaultData;
            // Uses the same index-based default lookup as CreateSingleLocation, against
            // Root.ReservedLocations.Rows, with a blank row for an index out of range.
            if(index >= 0 && index < ((FractionCollectorConfig)Root).ReservedLocations.Rows.Count)
            {
                defaultData = ((FractionCollectorConfig)Root).ReservedLocations.Rows[index];
            }
            else
            {
                defaultData = new ReservedLocationsRowType(ContainsInfrastructureData, (FractionCollectorConfig)Root, null);
            }            
            return new ReservedLocationsRowType(ContainsInfrastructureData, (FractionCollectorConfig)Root, defaultData);
        }
        private ReservedLocationsColumnType CreateColumn(Type type, int index)
        {
            //cast the root to a FractionCollectorConfig to use the ReservedLocationsColumns (we're inside a ReservedLocationsColumns)
            ReservedLocationsColumnType defaultData;
            // Uses the same index-based default lookup as CreateSingleLocation, against
            // Root.ReservedLocations.Columns, with a blank column for an index out of range.
            if(index >= 0 && index < ((FractionCollectorConfig)Root).ReservedLocations.Columns.Count)
            {
                defaultData = ((FractionCollectorConfig)Root).ReservedLocations.Columns[index];
            }
            else
            {
                defaultData = new ReservedLocationsColumnType(ContainsInfrastructureData, (FractionCollectorConfig)Root, null);
            }            
            return new ReservedLocationsColumnType(ContainsInfrastructureData, (FractionCollectorConfig)Root, defaultData);
        }

        protected override void OnCopyFrom(je.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ReservedLocationsType or the cast throws; each ListHelper call
            // gets the factory matching its element type for any items it has to create.
            ReservedLocationsType that = (ReservedLocationsType) src;
            
            je.ListHelper.CopyFrom(this.SingleLocations, that.SingleLocations, CreateSingleLocation);
            je.ListHelper.CopyFrom(this.Rows, that.Rows, CreateRow);
            je.ListHelper.CopyFrom(this.Columns, that.Columns, CreateColumn);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            
            // Rebuilds the three lists from the serializer object in the same way as OnCopyFrom,
            // with the same factories supplying each element's default data.
            ese.ReservedLocationsType that = (ese.ReservedLocationsType) serObj;
            
            je.ListHelper.CopyFromSerializer(this.SingleLocations, that.SingleLocations, CreateSingleLocation);
            je.ListHelper.CopyFromSerializer(this.Rows, that.Rows, CreateRow);
            je.ListHelper.CopyFromSerializer(this.Columns, that.Columns, CreateColumn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            ese.ReservedLocationsType that = (ese.ReservedLocationsType) serObj;
            
            // Each list is converted by ListHelper into entries of the matching ese type and
            // assigned to the serializer object; these element types must match the ones
            // OnCopyFromSerializer reads back.
            that.SingleLocations = je.ListHelper.CopyToSerializer<ReservedLocationsSingleLocationType, ese.ReservedLocationsSingleLocationType>(SingleLocations, true);
            that.Rows = je.ListHelper.CopyToSerializer<ReservedLocationsRowType, ese.ReservedLocationsRowType>(Rows, true);
            that.Columns = je.ListHelper.CopyToSerializer<ReservedLocationsColumnType, ese.ReservedLocationsColumnType>(Columns, true);
        }

			
    }
}
