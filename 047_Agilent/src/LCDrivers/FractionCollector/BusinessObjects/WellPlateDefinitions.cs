/*
 * Keeps an ordered list of tray well-plate definitions. User-defined entries are sorted ascending
 * by Identifier and placed ahead of any entry whose identifier starts with '*', and a no-plate
 * entry can be placed at the front. Find, FindIndex and Remove all match on the Identifier string,
 * not on object reference, so two definition objects with the same identifier count as the same
 * plate. Copying from another instance and to or from the serializer goes through ListHelper, with
 * CreatePlateDef supplying blank definitions for it to fill.
 */
using System;
using STS=Agilent.LCDrivers.FractionCollector.Serializer;
using DPBindingList=Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface;
using DPIRO=Agilent.DriverBase.DriverLibrary;
using DPBO=Agilent.DriverBase.DriverBaseBO;
using LCBO=Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class WellPlateDefinitions : DPBO.BusinessObject, IWellPlateDefinitions
	{
		private DPBindingList<LCBO.TrayWellPlateDefinitionType,LCBO.ITrayWellPlateDefinition> m_wellPlateDefinitionArrayField = new DPBindingList<LCBO.TrayWellPlateDefinitionType,LCBO.ITrayWellPlateDefinition>();
		
		#region Construction
	
		 public WellPlateDefinitions()
   		 {
			RegisterNestedObjectList(m_wellPlateDefinitionArrayField);	
		 }
		#endregion

		#region Properties
	
		public System.ComponentModel.BindingList<LCBO.TrayWellPlateDefinitionType> WellPlateDefinitionArray
		{
			get	 {  return m_wellPlateDefinitionArrayField.InnerList; }
		}
		DPIRO.IReadOnlyBindingList<LCBO.ITrayWellPlateDefinition> IWellPlateDefinitions.WellPlateDefinitionArray
		{
			get	 {  return m_wellPlateDefinitionArrayField; }
		}
		
		#endregion

		/// <summary>
		/// Scans the list in order and returns the first definition whose Identifier equals the
		/// argument exactly; returns null if there is none.
		/// </summary>
		public LCBO.TrayWellPlateDefinitionType Find(String wellPlateIdentifier)
		{
			foreach (LCBO.TrayWellPlateDefinitionType curTray in (this.WellPlateDefinitionArray))
			{
				if (curTray.Identifier == wellPlateIdentifier)
				{
					return curTray;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the position of the first entry with the same Identifier, or -1 if there is
		/// none. wellPlateDef must not be null, and its Identifier is compared with ==.
		/// </summary>
		public int FindIndex(LCBO.TrayWellPlateDefinitionType wellPlateDef)
		{
			for (int i = 0; i < WellPlateDefinitionArray.Count; i++)
			{
				if (WellPlateDefinitionArray[i].Identifier == wellPlateDef.Identifier)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns false without changing the list for an empty identifier, an identifier starting
		/// with '*', a definition not marked user-defined, or an identifier already present.
		/// Identifier must not be null, because its Length is read.
		/// </summary>
		public bool AddUserDef(LCBO.TrayWellPlateDefinitionType wellPlateDef)
		{
            //reject empty, unidentified or not user defined plate
            if ((wellPlateDef.Identifier.Length == 0) || (wellPlateDef.Identifier[0] == '*') ||
                !wellPlateDef.IsUserDefinied)
            {
                return false;
            }

            //if already an existing def then disallow
			int listCount = FindIndex(wellPlateDef);
			if(listCount != -1)
			{
				return false;
			}

			//insert in ascending order, ahead of any '*' entries
			listCount = 0;
			// Finds the insertion point. For example, with the list [A, C, *x], adding B passes A
			// and stops at C, so it is inserted at index 1; adding D passes A and C and stops at
			// *x, so it is inserted at index 2.
			while (listCount < WellPlateDefinitionArray.Count)
			{
				String curPlateId = ((LCBO.TrayWellPlateDefinitionType)(WellPlateDefinitionArray[listCount])).Identifier;
				// The Length check keeps the character index from failing on an empty identifier.
				// CompareTo is a culture-sensitive comparison, so the order follows the current
				// culture.
				if ((curPlateId.Length > 0 && curPlateId[0]=='*') ||
                    (wellPlateDef.Identifier.CompareTo(curPlateId) < 0))
				{
					break;
				}
				listCount++;
			}

			WellPlateDefinitionArray.Insert(listCount, wellPlateDef);
			return true;
		}

		/// <summary>
		/// Inserts a definition named with the localized no-plate string at index 0. It does not
		/// check whether one already exists, so each call adds another.
		/// </summary>
		public void AddNoPlateDef()
		{
			LCBO.TrayWellPlateDefinitionType noPlateDef = new LCBO.TrayWellPlateDefinitionType();
			noPlateDef.Identifier = Resources.FractionCollectorConfigResources.String_NoPlate;
			this.WellPlateDefinitionArray.Insert(0, noPlateDef);
		}
		
		/// <summary>
		/// Removal is by matching Identifier, so the removed entry may be a different object than
		/// the argument.
		/// </summary>
		public bool Remove(LCBO.TrayWellPlateDefinitionType wellPlateDef)
		{
			int listIndex = FindIndex(wellPlateDef);
			if(listIndex==-1)
			{
				return false;
			}
			return RemoveAt(listIndex);
		}

		/// <summary>
		/// An out-of-range index returns false instead of throwing.
		/// </summary>
		public bool RemoveAt(int index)
		{
			if (index < 0 || index >= (WellPlateDefinitionArray.Count))
			{
				return false;
			}
			WellPlateDefinitionArray.RemoveAt(index);
			return true;
		}

		protected override object CreateSerializerObject()
		{
			 return new STS.WellPlateDefinitions();;
		}
        
        /// <summary>
        /// Returns a blank definition whatever type and index are passed; ListHelper then fills it
        /// from the source.
        /// </summary>
        private LCBO.TrayWellPlateDefinitionType CreatePlateDef(System.Type type, int index)
        {
            return new LCBO.TrayWellPlateDefinitionType();
        }

		protected override void OnCopyFrom(DPBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
            DPBO.ListHelper.CopyFrom(WellPlateDefinitionArray, ((WellPlateDefinitions)src).WellPlateDefinitionArray, CreatePlateDef);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
            DPBO.ListHelper.CopyFromSerializer(WellPlateDefinitionArray, ((STS.WellPlateDefinitions)serObj).WellPlateDefinitionArray, CreatePlateDef);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((STS.WellPlateDefinitions)serObj).WellPlateDefinitionArray =  DPBO.ListHelper.CopyToSerializer<LCBO.TrayWellPlateDefinitionType,LCBO.Serializer.TrayWellPlateDefinitionType>(WellPlateDefinitionArray, true);
		}

	}
}
