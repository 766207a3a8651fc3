using System.ComponentModel;

namespace Agilent.DriverBase.DriverLibrary
{
    /// <summary>
    /// This interface extends IBindingList to add an event that is fired after
    /// an internal list is changed.  The reason that we cannot just add 
    /// another event to IBindingList is that any classes that implement IBindingList
    /// (which is basically all data-bindable collection classes) would need to be
    /// modified to handle this added event.  This way, we can choose which lists
    /// will be enhanced with this added functionality.
    /// </summary>
    public interface IEnhancedBindingList : IBindingList
    {
        /// <summary>
        /// Raised after the internal list has changed, unlike ListChanged.
        /// </summary>
        event ListChangedEventHandler AfterListChanged;
    }
}
