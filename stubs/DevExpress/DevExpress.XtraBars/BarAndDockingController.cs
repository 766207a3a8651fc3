// Stand-in for the DevExpress bar and docking controller: the shared appearance of bars and dock panels.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
            AppearancesDocking = new BarAndDockingControllerAppearancesDocking();
            AppearancesBar = new BarAndDockingControllerAppearancesBar();
            LookAndFeel = new UserLookAndFeel();
            PropertiesBar = new BarManagerProperties();
        }

        public BarAndDockingController(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public BarAndDockingControllerAppearancesDocking AppearancesDocking { get; private set; }

        public BarAndDockingControllerAppearancesBar AppearancesBar { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public BarManagerProperties PropertiesBar { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
