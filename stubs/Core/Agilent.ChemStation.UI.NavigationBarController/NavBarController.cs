// Stand-in for the navigation bar controller: shows the core's views, switches the core's view on a choice and tells of each switch.
using System.Windows.Forms;
using Agilent.ChemStation.UI.NavigationBar;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.UI.NavigationBarController
{
    /// <summary>
    /// Lists six fixed view names. Double-clicking one runs SwitchViewWithPrechecking, and each
    /// core view switch raises ViewChanged, then NodeSelected, with the view name.
    /// </summary>
    public class NavBarController
    {
        private static readonly string[] views = { "TOP", "DA", "DIAGNOSE", "VERIFY", "RPTLAYOUT", "REVIEW" };

        public event ViewChangedEventHandler ViewChanged;

        public event NodeSelectedEventHandler NodeSelected;

        public event KeyEventHandler KeyUp;

        public void Init(NavBarView view)
        {
            view.Views.Items.AddRange(views);
            view.Views.DoubleClick += (s, e) =>
            {
                if (view.Views.SelectedItem != null)
                {
                    new CpProxy().Execute("SwitchViewWithPrechecking \"" + view.Views.SelectedItem + "\"");
                }
            };
            view.Views.KeyUp += (s, e) =>
            {
                var handler = KeyUp;
                if (handler != null) handler(view, e);
            };
            HpCore.getInstance().AfterViewSwitchEvent += (s, e) =>
            {
                var name = e.data as string;
                var changed = ViewChanged;
                if (changed != null) changed(this, new ViewChangedEventArgs(name, null));
                var selected = NodeSelected;
                if (selected != null) selected(this, new NodeSelectedEventArgs(name));
            };
        }
    }
}
