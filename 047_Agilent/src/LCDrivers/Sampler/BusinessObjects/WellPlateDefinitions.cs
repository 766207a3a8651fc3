/*
 * Keeps a list of well plate definitions as a bindable list with a read-only interface view,
 * offering lookup by identifier, sorted insertion of user-defined plates, a "no plate" entry at
 * the front, and removal by entry or index. User-defined entries are inserted in alphabetical
 * order ahead of the first entry whose identifier starts with '*'. Copying from another instance
 * or from the serializer goes through ListHelper, with CreatePlateDef as the factory for new
 * elements.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverVersion;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.FixedPoint;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class WellPlateDefinitions : BusinessObject, IWellPlateDefinitions
    {
        private BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition> wellPlateDefinitionArrayField = new BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition>();

        public WellPlateDefinitions()
        {
            RegisterNestedObjectList(this.wellPlateDefinitionArrayField);
        }

        public BindingList<TrayWellPlateDefinitionType> WellPlateDefinitionArray
        {
            get { return this.wellPlateDefinitionArrayField.InnerList; }
        }
        IReadOnlyBindingList<ITrayWellPlateDefinition> IWellPlateDefinitions.WellPlateDefinitionArray
        {
            get { return this.wellPlateDefinitionArrayField; }
        }

        /// <summary>
        /// Linear scan returning the first entry whose identifier equals the argument exactly
        /// (ordinal, case-sensitive), or null when none does.
        /// </summary>
        public TrayWellPlateDefinitionType Find(string wellPlateIdentifier)
        {
            foreach (TrayWellPlateDefinitionType plateDef in this.WellPlateDefinitionArray)
            {
                if (plateDef.Identifier == wellPlateIdentifier)
                {
                    return plateDef;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches by identifier, not by reference, so an equal-named copy is found too; returns -1
        /// when absent, and wellPlateDef must not be null.
        /// </summary>
        public int FindIndex(TrayWellPlateDefinitionType wellPlateDef)
        {
            for (int i = 0; i < this.WellPlateDefinitionArray.Count; i++)
            {
                if (this.WellPlateDefinitionArray[i].Identifier == wellPlateDef.Identifier)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Rejects empty or '*'-prefixed identifiers, entries not flagged as user-defined, and
        /// identifiers already in the list; otherwise inserts and returns true.
        /// </summary>
        public bool AddUserDef(TrayWellPlateDefinitionType wellPlateDef)
        {
            // eval identifier
            if (wellPlateDef.Identifier.Length == 0 || wellPlateDef.Identifier[0] == '*')
                return false;

            // eval user defined flag
            if (!wellPlateDef.IsUserDefinied)
                return false;

            // try to find plate in list
            //	- if found do not add
            int filling = this.FindIndex(wellPlateDef);
            if (filling != -1)
                return false;

            // find filling spot
            filling = 0;
            // Stops at the first '*' entry or the first identifier sorting after the new one.
            // Example: in ["A","C","*X"], "B" stops at "C" and is inserted at index 1; "D" passes
            // "C", stops at "*X" and goes in at index 2. CompareTo is culture-sensitive.
            for (; filling < this.WellPlateDefinitionArray.Count; filling++)
            {
                string currIdent = this.WellPlateDefinitionArray[filling].Identifier;

                // no plates @start
                if (currIdent.Length > 0 && currIdent[0] == '*')
                    break;

                // alphabetical sort
                if (wellPlateDef.Identifier.CompareTo(currIdent) < 0)
                    break;
            }

            this.WellPlateDefinitionArray.Insert(filling, wellPlateDef);
            return true;
        }

        /// <summary>
        /// Always inserts at index 0 without checking for an existing entry, so each call adds
        /// another "no plate" entry.
        /// </summary>
        public void AddNoPlateDef()
        {
            TrayWellPlateDefinitionType dummy = new TrayWellPlateDefinitionType();

            dummy.Identifier = Resources.SamplerConfigResources.String_NoPlate;
            this.WellPlateDefinitionArray.Insert(0, dummy);
        }


        public bool Remove(TrayWellPlateDefinitionType wellPlateDef)
        {
            // An entry not in the list gives -1 from FindIndex, which RemoveAt turns into false.
            return RemoveAt(FindIndex(wellPlateDef));
        }

        public bool RemoveAt(int index)
        {
            // Out-of-range indexes, including -1, return false instead of throwing.
            if (index < 0 || index >= this.WellPlateDefinitionArray.Count)
                return false;
            this.WellPlateDefinitionArray.RemoveAt(index);
            return true;
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.WellPlateDefinitions();
        }

        private TrayWellPlateDefinitionType CreatePlateDef(Type type, int index)
        {
            // Factory for ListHelper; type and index are ignored and every new element starts as
            // an empty definition.
            return new TrayWellPlateDefinitionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a WellPlateDefinitions.
            ListHelper.CopyFrom(this.WellPlateDefinitionArray, ((WellPlateDefinitions)src).WellPlateDefinitionArray, CreatePlateDef);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ListHelper.CopyFromSerializer<TrayWellPlateDefinitionType>(this.WellPlateDefinitionArray, ((Serializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray, CreatePlateDef);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray = ListHelper.CopyToSerializer<TrayWellPlateDefinitionType, LCBaseBO.Serializer.TrayWellPlateDefinitionType>(this.WellPlateDefinitionArray, true);
        }
    }
}
