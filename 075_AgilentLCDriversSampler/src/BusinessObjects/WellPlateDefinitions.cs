/*
 * Keeps the ordered list of well plate definitions for a tray. The list is exposed as a mutable
 * BindingList and, through the interface, as a read-only list over the same storage. Lookups match
 * on Identifier, so adding and removing work by identifier rather than by object reference. User
 * definitions are inserted in sort order ahead of any entry whose identifier starts with '*'; a
 * no-plate entry can be put at the front, and a current plate not yet listed goes right after it.
 * Copying is delegated to ListHelper, with CreatePlateDef as the item factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public sealed class WellPlateDefinitions : BusinessObject, IWellPlateDefinitions
  {
    readonly BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition> wellPlateDefinitionArrayField = 
      new BindingListWithReadOnlyInterface<TrayWellPlateDefinitionType, ITrayWellPlateDefinition>();

    public WellPlateDefinitions()
    {
      // Registers the list with the base BusinessObject as a nested object list, once, when the
      // object is constructed.
      RegisterNestedObjectList(wellPlateDefinitionArrayField);
    }

    public System.ComponentModel.BindingList<TrayWellPlateDefinitionType> WellPlateDefinitionArray
    {
      get { return wellPlateDefinitionArrayField.InnerList; }
    }
    IReadOnlyBindingList<ITrayWellPlateDefinition> IWellPlateDefinitions.WellPlateDefinitionArray
    {
      get { return wellPlateDefinitionArrayField; }
    }

    /// <summary>
    /// Linear search that returns the first entry with an equal identifier, or null when none
    /// matches.
    /// </summary>
    public TrayWellPlateDefinitionType Find(string wellPlateIdentifier)
    {
      foreach (TrayWellPlateDefinitionType df in this.WellPlateDefinitionArray)
      {
        if (df.Identifier == wellPlateIdentifier)
          return df;
      }
      return null;
    }

    /// <summary>
    /// Matches by identifier, not by reference, so Remove deletes the first listed entry with the
    /// same identifier even if it is a different object. A result of -1 means not found.
    /// </summary>
    public int FindIndex(TrayWellPlateDefinitionType wellPlateDef)
    {
      for (int i = 0; i < WellPlateDefinitionArray.Count; i++)
      {
        if (WellPlateDefinitionArray[i].Identifier == wellPlateDef.Identifier)
          return i;
      }
      return -1;
    }

    public bool AddUserDef(TrayWellPlateDefinitionType wellPlateDef)
    {
      // Rejects empty identifiers, identifiers starting with '*', entries not flagged
      // IsUserDefinied, and identifiers already in the list.
      if (wellPlateDef.Identifier.Length == 0 || wellPlateDef.Identifier[0] == '*' || !wellPlateDef.IsUserDefinied)
        return false;

      int findResult = FindIndex(wellPlateDef);
      if (findResult != -1)
        return false;

      // alpahbetic placement:
      int insPos = 0;
      // Stops at the first entry that starts with '*' or sorts after the new identifier. With A,
      // C, *X, adding B stops at C and is inserted at index 1; adding D passes A and C, stops at
      // *X and is inserted at index 2, so '*' entries stay last.
      for (; insPos < this.WellPlateDefinitionArray.Count; insPos++)
      {
        string id = this.WellPlateDefinitionArray[insPos].Identifier;
        if ((id.Length > 0 && id[0] == '*') || wellPlateDef.Identifier.CompareTo(id) < 0)
          break;
      }
      WellPlateDefinitionArray.Insert(insPos, wellPlateDef);
      return true;
    }

    public void AddNoPlateDef()
    {
      TrayWellPlateDefinitionType plateDef = new TrayWellPlateDefinitionType();
      plateDef.Identifier = SamplerConfigResources.String_NoPlate;
      WellPlateDefinitionArray.Insert(0, plateDef);
    }

    /// <summary>
    /// Inserting at index 1 needs at least one entry already present, such as the no-plate entry
    /// that AddNoPlateDef puts at index 0. On an empty list the insert throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void AddCurrentPlateIfRequired(string currentPlateId)
    {
      if (Find(currentPlateId) != null)
        return;
      TrayWellPlateDefinitionType plateDef = new TrayWellPlateDefinitionType();
      plateDef.Identifier = currentPlateId;
      WellPlateDefinitionArray.Insert(1, plateDef);
    }

    public bool Remove(TrayWellPlateDefinitionType wellPlateDef)
    {
      int findResult = FindIndex(wellPlateDef);
      if (findResult == -1)
        return false;
      return RemoveAt(findResult);
    }

    /// <summary>
    /// An out-of-range index returns false instead of throwing.
    /// </summary>
    public bool RemoveAt(int index)
    {
      if(index < 0 || index >= WellPlateDefinitionArray.Count)
        return false;

      WellPlateDefinitionArray.RemoveAt(index);
      return true;
    }


    protected override object CreateSerializerObject()
    {
      return new Serializer.WellPlateDefinitions();
    }

    /// <summary>
    /// Factory handed to ListHelper; it returns a new TrayWellPlateDefinitionType whatever type and
    /// index it receives.
    /// </summary>
    private TrayWellPlateDefinitionType CreatePlateDef(Type type, int index)
    {
      return new TrayWellPlateDefinitionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ListHelper.CopyFrom(WellPlateDefinitionArray, ((WellPlateDefinitions)src).WellPlateDefinitionArray, CreatePlateDef);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      ListHelper.CopyFromSerializer(WellPlateDefinitionArray, (System.Collections.IEnumerable)((Serializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray, CreatePlateDef);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.WellPlateDefinitions)serObj).WellPlateDefinitionArray =
        ListHelper.CopyToSerializer<TrayWellPlateDefinitionType, LCBaseBO.Serializer.TrayWellPlateDefinitionType>(WellPlateDefinitionArray, true);
    }

  }
}
