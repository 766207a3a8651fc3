/*
 * Declares four bindable lists of EnumerationValueWithVialTypeForUI entries; BindingList raises
 * ListChanged events, so bound controls refresh when entries change.
 */
namespace Agilent.LCDrivers.RapidControl.CE
{
    using System.ComponentModel;

    internal interface IVialtableStringList
    {
        BindingList<EnumerationValueWithVialTypeForUI> StringList_FreeVialRangeWithVialType { get; }

        BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithDontCareAndVialType { get; }

        BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithSpecialVialsAndVialType { get; }

        BindingList<EnumerationValueWithVialTypeForUI> StringList_VialRangeWithVialType { get; }
    }
}
