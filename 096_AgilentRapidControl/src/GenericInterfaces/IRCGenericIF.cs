namespace Agilent.RapidControl.GenericInterfaces
{
    using System;

    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;

    /// <summary>
    /// An item check state values.
    /// </summary>
    public enum EItemCheckState
    {
        /// <summary>The Checked state</summary>
        Checked,

        /// <summary>The Unchecked state.</summary>
        Unchecked,

        /// <summary>The Indeterminate state .</summary>
        Indeterminate,

        /// <summary>Names the host and the drivers use for the states above.</summary>
        eChecked = Checked,
        eUnchecked = Unchecked,
        Intermediate = Indeterminate
    }

    /// <summary>An UI mode value.</summary>
    public enum EUIMode
    {
        /// <summary>The Modal UI mode.</summary>
        Modal,

        /// <summary>The Non-Model UI mode.</summary>
        NonModal,

        /// <summary>Names the host uses for the modes above; a non-modal UI is shown as a view.</summary>
        eModal = Modal,
        eView = NonModal
    }

    /// <summary>A close event handler.</summary>
    public delegate void CloseEventHandler();

    /// <summary>An Object Changed event handler.</summary> 
    public delegate void ObjectChangedEventHandler();

    /// <summary>The generic interface IF.</summary>
    [System.Runtime.InteropServices.Guid("CFCADFAE-D7CB-4378-8713-6F6BB0B1AC5D")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCGenericIF : IRCIFBase
    {
        /// <summary>Set the given configuration settings.</summary>
        void SetConfigSettings(String xmlConfig);

        /// <summary>Get all UI items.</summary>
        void GetAllItems(out IRCGenericItemBase[] genericItems);

        /// <summary>Get an UI item.</summary> 
        void GetItem(String identifier, out IRCGenericItemBase genericItem);
    }

    /// <summary>The IRCGenericIFCommonControl interface.</summary>
    [System.Runtime.InteropServices.Guid("D7299068-D08C-4ee2-822E-713DC7C66667")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCGenericIFCommonControl : IRCIFBase, IRCGenericIFCommonEvents, IRCGenericIFCommonControlEvents
    {
        /// <summary>Return a requested response.</summary>
        void ReturnedRequestResponse(String xmlResponse);
    }

    /// <summary>The IRCGenericIFCommonControlEvents interface.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCGenericIFCommonControlEvents
    {
        /// <summary>The direct control event.</summary>
        event DirectControlEventHandler DirectControl;

        /// <summary>The request response event.</summary>
        event RequestResponseEventHandler RequestResponse;
    }

    /// <summary>The IRCGenericIFCommonEvents interface.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCGenericIFCommonEvents
    {
        /// <summary>The driver request event.</summary>
        event DriverRequestEventHandler DriverRequest;

        /// <summary>The log entry event.</summary>
        event LogEntryEventHandler LogEntry;
    }

    /// <summary>The generic item.</summary>
    [System.Runtime.InteropServices.Guid("FE80D6B2-F3CA-4b66-ADA1-96FCB9F296CA")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCGenericItem : IRCGenericItemBase, IRCGenericItemObjectChangedEvent
    {
        /// <summary>Gets the ID of a generic item.</summary>
        string ID { get; }

        /// <summary>Gets the name of a generic item.</summary>
        string Name { get; }

        /// <summary>Gets the description of a generic item.</summary>
        string Description { get; }

        /// <summary>Gets a value indicating whether a generic item is a check style item.</summary>
        bool IsCheckStyleItem { get; }

        /// <summary>Gets a value indicating whether a generic item is enabled.</summary>
        bool Enabled { get; }
    }

    /// <summary>The generic item action.</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("3CD252B2-702A-4f80-A143-83075518487C")]
    public interface IRCGenericItemAction : IRCGenericItem
    {
        /// <summary>Execute an action.</summary> 
        void Execute();

        /// <summary>Gets the check state  of an action.</summary>
        EItemCheckState CheckState { get; }
    }

    /// <summary>The generic item container.</summary>
    [System.Runtime.InteropServices.Guid("F54E6153-F4EF-4fc1-81A8-CC80C8B6190B")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCGenericItemContainer : IRCGenericItem
    {
        /// <summary>Gets the child items of a container.</summary>
        IRCGenericItemBase[] ChildItems { get; }
    }

    /// <summary>The generic item method.</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("82A64FE7-125D-427c-ACC9-73E9B28D2090")]
    public interface IRCGenericItemMethod : IRCGenericItem
    {
        /// <summary>Set the method settings.</summary>
        void SetMethodSettings(String xmlMethodSettings);
    }

    /// <summary>The IRC Generic Item Object Changed event.</summary> 
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCGenericItemObjectChangedEvent
    {
        /// <summary>The changed event.</summary>
        event ObjectChangedEventHandler Changed;
    }

    /// <summary>The IRC Generic Item Object Closed event.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRCGenericItemObjectClosedEvent
    {
        /// <summary>The close event.</summary>
        event CloseEventHandler Close;
    }

    /// <summary>The generic item pretreatment</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("2CC79368-3AD7-45b1-B208-99EFD7840CD4")]
    public interface IRCGenericItemPretreatment : IRCGenericItem
    {
        /// <summary>Set the Pretreatment specific settings.</summary>
        void SetPretreatmentSettings(String xmlPretreatmentSettings);
    }

    /// <summary>The generic item status.</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("4326F75B-FBBF-4523-9D9A-0EB2CF022573")]
    public interface IRCGenericItemStatus : IRCGenericItem
    {
        /// <summary>Set the device status.</summary>
        void SetDeviceStatus(String xmlStatus);
    }

    /// <summary>The generic UI item.</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("2E8B9EF6-3B55-4815-B509-7EC7DA2BC3E8")]
    public interface IRCGenericItemUI : IRCGenericItem, IRCGenericItemObjectClosedEvent
    {
        /// <summary>Gets the UI mode.</summary>
        EUIMode Mode { get; }

        /// <summary>Create a new UI control.</summary>
        IRCIFBase CreateControl();

        /// <summary>Can this UI be closed.</summary>
        bool CanClose();

        /// <summary>Gets the UI caption.</summary>
        string Caption { get; }
    }
}
