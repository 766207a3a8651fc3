namespace Agilent.LCDrivers.RapidControl.UIControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The binding source of the driver controls. When a binding source that starts out with a type
    /// gets its object, Mono's currency manager reports the new item's metadata before it moves to
    /// that item, and a binding source chained to it by a data member then reads the current item
    /// at position -1 and throws. This one moves to the first item first, as .NET does.
    /// </summary>
    internal sealed class MonoBindingSource : BindingSource
    {
        public MonoBindingSource(IContainer container)
            : base(container)
        {
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && Count > 0 && Position < 0)
            {
                ((ICurrencyManagerProvider)this).CurrencyManager.Position = 0;
            }
            base.OnListChanged(e);
        }
    }
}
