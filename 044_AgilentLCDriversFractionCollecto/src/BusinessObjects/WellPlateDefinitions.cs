namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using System;
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
    using FcSerializer = Agilent.LCDrivers.FractionCollector.Serializer;
    using BaseSerializer = Agilent.LCDrivers.LCBaseBO.Serializer;

    #region WellPlateDefinitions class

    /// <summary>
    /// Holds the list of well plate definitions supported by the fraction collector.
    /// </summary>
    public sealed class WellPlateDefinitions : BusinessObject, IWellPlateDefinitions
    {
        private BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition> m_wellPlateDefinitionArrayField = new BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition>();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public WellPlateDefinitions()
        {
            // Registering the list makes the base class treat its entries as nested objects of
            // this one.
            RegisterNestedObjectList(m_wellPlateDefinitionArrayField);
        }

        /// <summary>
        /// List of all the well plates that are currently supported.  
        /// </summary>
        public BindingList<TrayWellPlateDefinitionType> WellPlateDefinitionArray
        {
            // Callers edit this list directly; AddUserDef's ordering is kept only when plates are
            // added through it.
            get { return m_wellPlateDefinitionArrayField.InnerList; }
        }

        /// <summary>
        /// Returns a read only list for this interface object.
        /// </summary>
        IReadOnlyBindingList<ITrayWellPlateDefinition> IWellPlateDefinitions.WellPlateDefinitionArray
        {
            // The same backing list seen through the read-only interface, so interface callers see
            // every change made through WellPlateDefinitionArray.
            get { return m_wellPlateDefinitionArrayField; }
        }

        #region Methods

        /// <summary>
        /// Given the well plate's identifier, returns it from the WellPlateDefinitionArray list.
        /// </summary>
        /// <param name="wellPlateIdentifier"> 
        /// The identifier of a well plate within the WellPlateDefinitionArray list.
        /// </param>
        /// <returns>A valid well plate object reference, or null if not found.</returns>
        public TrayWellPlateDefinitionType Find(string wellPlateIdentifier)
        {
            foreach (TrayWellPlateDefinitionType plateDef in WellPlateDefinitionArray)
            {
                // Matching uses ordinal string equality, so identifiers differing only in case are
                // distinct plates.
                if (plateDef.Identifier == wellPlateIdentifier)
                    return plateDef;
            }
            // did not find
            return null;
        }

        /// <summary>
        /// Returns the well plates index given its object.
        /// </summary>
        /// <param name="wellPlateDef">A valid supported well plate object.</param>
        /// <returns>
        /// Defined index value of the well plate or -1 if not found.
        /// </returns>
        public int FindIndex(TrayWellPlateDefinitionType wellPlateDef)
        {
            for (int iIndex = 0; iIndex < WellPlateDefinitionArray.Count; iIndex++)
            {
                // Plates match by Identifier, not by reference, so a separate object with the same
                // identifier is treated as the same plate. A null wellPlateDef throws here.
                if (WellPlateDefinitionArray[iIndex].Identifier == wellPlateDef.Identifier)
                    return iIndex;
            }
            // did not find
            return (-1);
        }

        /// <summary>
        /// Adds new well plate definition to the supported well plate list.
        /// </summary>
        /// <param name="wellPlateDef">
        /// User well plate object to add.
        /// </param>
        public bool AddUserDef(TrayWellPlateDefinitionType wellPlateDef)
        {
            // ignore definitions not from a user
            if (wellPlateDef.Identifier.Length == 0 || wellPlateDef.Identifier[0] == '*' || !wellPlateDef.IsUserDefinied)
                return false;

            // look for an existing definition with the same identifier
            int insertIndex = FindIndex(wellPlateDef);

            // already in the list
            if (insertIndex != -1)
                return false;

            // Reset from the -1 lookup result; the scan below must start at the head of the list.
            insertIndex = 0;

            // stop at a pre-defined plate or at the first plate that sorts after the new one
            for (; insertIndex < WellPlateDefinitionArray.Count; insertIndex++)
            {
                string plateName = WellPlateDefinitionArray[insertIndex].Identifier;
                // Pre-defined plates start with '*', so user plates stay ahead of them in
                // ordinal-culture order among themselves; a user plate never lands after the first
                // pre-defined entry. Example: with "A", "C", "*96" the new plate "B" stops at
                // index 1, and "Z" stops at index 2, before "*96".
                if ((plateName.Length > 0 && plateName[0] == '*') || wellPlateDef.Identifier.CompareTo(plateName) < 0)
                    break;
            }
            // If no plate sorts after the new one and there is no pre-defined plate, insertIndex
            // equals Count and the plate is appended.
            WellPlateDefinitionArray.Insert(insertIndex, wellPlateDef);

            return true;
        }

        /// <summary>
        /// Adds new well plate definition for 'No Plate' to the supported well plate list.
        /// This is a convenience call because the string must be loaded from a resource string.
        /// </summary>
        public void AddNoPlateDef()
        {
            TrayWellPlateDefinitionType wellPlateDef = new TrayWellPlateDefinitionType();
            // The identifier comes from the localized resource, so it differs per UI culture and
            // may not match a stored identifier written under another culture.
            wellPlateDef.Identifier = FractionCollectorConfigResources.String_NoPlate; // must be loaded
            // Always inserted at the head with no duplicate check, so calling this twice gives two
            // 'No Plate' entries.
            WellPlateDefinitionArray.Insert(0, wellPlateDef);
        }

        /// <summary>
        /// Removes an entry from the well plate list.
        /// </summary>
        /// <param name="wellPlateDef">
        /// A valid well plate definition available to be removed.
        /// </param>
        /// <returns>
        /// True was successful or false if it was not found.
        /// </returns>
        public bool Remove(TrayWellPlateDefinitionType wellPlateDef)
        {
            // Removal goes by identifier, so the entry removed may be a different object from the
            // one passed in.
            int index = FindIndex(wellPlateDef);

            if (index == -1)
                return false;

            return RemoveAt(index);
        }

        /// <summary>
        /// Removes a well plate given an index.
        /// </summary>
        /// <param name="index">A valid index referencing to a present well plate.</param>
        /// <returns>True was successful or false if it was not found.</returns>
        public bool RemoveAt(int index)
        {
            // Out-of-range indexes, including -1 from FindIndex, return false instead of throwing.
            if (index < 0 || index >= WellPlateDefinitionArray.Count)
                return false;
            WellPlateDefinitionArray.RemoveAt(index);
            return true;
        }

        #endregion

        #region overrides

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // The matching fraction collector serializer type, which the copy methods below cast
            // to.
            return new FcSerializer.WellPlateDefinitions();
        }

        /// <summary>
        /// Creates a well plate definition.
        /// </summary>
        /// <param name="type">Must be derived from a TrayWellPlateDefinitionType.</param>
        /// <param name="index">(unused) Index to where the type resides in a list.</param>
        /// <returns>Well plate definition type object reference.</returns>
        private TrayWellPlateDefinitionType CreatePlateDef(Type type, int index)
        {
            // Every entry is rebuilt as the base plate type regardless of the requested type, so
            // derived plate types become TrayWellPlateDefinitionType after a copy.
            return new TrayWellPlateDefinitionType();
        }

        /// <summary>
        /// Copies the member fields from one type of object to another.
        /// </summary>
        /// <param name="src">
        /// The object that contains the data to be copied into this 
        /// object from the "src" param.
        /// </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source must be a WellPlateDefinitions; any other IBusinessObject throws
            // InvalidCastException here.
            ListHelper.CopyFrom(WellPlateDefinitionArray, ((WellPlateDefinitions)src).WellPlateDefinitionArray, new CreateBODelegate<TrayWellPlateDefinitionType>(CreatePlateDef));
        }

        /// <summary>
        /// Copies the member fields from the serializer object.
        /// </summary>
        /// <param name="serObj">
        ///  The serializer object that contains the data to be copied into this 
        ///    business object.
        /// </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is copied first so shared fields are in place before the plate list is
            // replaced.
            base.OnCopyFromSerializer(serObj);
            ListHelper.CopyFromSerializer(WellPlateDefinitionArray,
                                          ((FcSerializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray,
                                          new CreateBODelegate<TrayWellPlateDefinitionType>(CreatePlateDef));
        }

        /// <summary>
        /// Copies the properties of this business object to the serializer object.
        /// </summary>
        /// <param name="serObj">
        /// The serializer object that is the destination of this copy.
        /// </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base part is written first, then the plate list property on the serializer is
            // replaced by a fresh list built from this one.
            base.OnCopyToSerializer(serObj);
            ((FcSerializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray
               = ListHelper.CopyToSerializer<TrayWellPlateDefinitionType, BaseSerializer.TrayWellPlateDefinitionType>(WellPlateDefinitionArray, true);
        }
        #endregion

    }

    #endregion
}
