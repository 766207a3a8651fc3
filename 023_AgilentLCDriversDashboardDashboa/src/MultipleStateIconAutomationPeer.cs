using System.Windows.Automation.Peers;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    /// <summary>
    /// Automation peer of the multiple state icon: shows it to automation clients as a button
    /// named after its class.
    /// </summary>
    public class MultipleStateIconAutomationPeer : UserControlAutomationPeer
    {
        public MultipleStateIconAutomationPeer(MultipleStateIcon owner)
            : base(owner)
        {
        }

        protected override string GetClassNameCore()
        {
            return "MultipleStateIcon";
        }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Button;
        }
    }
}
