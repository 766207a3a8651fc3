/*
 * Extends the base plug-in command sink with eighteen device-specific actions and a custom
 * show-method action. Eighteen static routed commands whose names mirror those actions are
 * declared alongside. Each action object is created once with the sink and exposed through a
 * read-only property. GetDeviceActions appends all eighteen after whatever the base returns, and
 * CreateShowMethodUIDeviceAction supplies ShowCEMethodUi as the show-method action.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class CEPlugInCommandSink : PlugInCommandSink
    {
        /// <summary>
        /// Static, so one command object per name is shared by every sink instance and by anything
        /// that refers to it. Each is built with the parameterless constructor, so it carries no
        /// text, name or input gestures of its own.
        /// </summary>
        public static RoutedUICommand AbortActionCommand = new RoutedUICommand();
        public static RoutedUICommand ApplyPressureCommand = new RoutedUICommand();
        public static RoutedUICommand ApplyVoltageCommand = new RoutedUICommand();
        public static RoutedUICommand ChangeBottlesCommand = new RoutedUICommand();
        public static RoutedUICommand ChangeCassetteCommand = new RoutedUICommand();
        public static RoutedUICommand CleanTubesCommand = new RoutedUICommand();
        public static RoutedUICommand EmptyVialCommand = new RoutedUICommand();
        public static RoutedUICommand FillVialCommand = new RoutedUICommand();
        public static RoutedUICommand FlushCommand = new RoutedUICommand();
        public static RoutedUICommand BringVialToFrontCommand = new RoutedUICommand();
        public static RoutedUICommand RefillVialCommand = new RoutedUICommand();
        public static RoutedUICommand SetInletVialCommand = new RoutedUICommand();
        public static RoutedUICommand SetOutletVialCommand = new RoutedUICommand();
        public static RoutedUICommand SetReplenishVialCommand = new RoutedUICommand();
        public static RoutedUICommand UnloadInletCommand = new RoutedUICommand();
        public static RoutedUICommand UnloadOutletCommand = new RoutedUICommand();
        public static RoutedUICommand UnloadReplenishCommand = new RoutedUICommand();
        public static RoutedUICommand ApplyHighPressureCommand = new RoutedUICommand();

        
        /// <summary>
        /// Each action is created once, when the sink is constructed, and the readonly field keeps
        /// that same instance for the sink's lifetime, so any state an action holds persists across
        /// repeated calls to GetDeviceActions.
        /// </summary>
        private readonly AbortActionDeviceAction
            m_abortActionDeviceAction = new AbortActionDeviceAction();

        private readonly ApplyPressureDeviceAction
            m_applyPressureDeviceAction = new ApplyPressureDeviceAction();

        private readonly ApplyVoltageDeviceAction
            m_applyVoltageDeviceAction = new ApplyVoltageDeviceAction();

        private readonly ChangeBottlesDeviceAction
            m_changeBottlesDeviceAction = new ChangeBottlesDeviceAction();

        private readonly ChangeCassetteDeviceAction
            m_changeCassetteDeviceAction = new ChangeCassetteDeviceAction();

        private readonly CleanTubesDeviceAction
            m_cleanTubesDeviceAction = new CleanTubesDeviceAction();

        private readonly EmptyVialDeviceAction
            m_emptyVialDeviceAction = new EmptyVialDeviceAction();

        private readonly FillVialDeviceAction
            m_fillVialDeviceAction = new FillVialDeviceAction();

        private readonly FlushDeviceAction
            m_flushDeviceAction = new FlushDeviceAction();

        private readonly BringVialToFrontDeviceAction
            m_bringVialToFrontDeviceAction = new BringVialToFrontDeviceAction();

        private readonly RefillVialDeviceAction
            m_refillVialDeviceAction = new RefillVialDeviceAction();

        private readonly SetInletVialDeviceAction
            m_setInletVialDeviceAction = new SetInletVialDeviceAction();

        private readonly SetOutletVialDeviceAction
            m_setOutletVialDeviceAction = new SetOutletVialDeviceAction();

        private readonly SetReplenishVialDeviceAction
            m_setReplenishVialDeviceAction = new SetReplenishVialDeviceAction();

        private readonly UnloadInletDeviceAction
            m_unloadInletDeviceAction = new UnloadInletDeviceAction();

        private readonly UnloadOutletDeviceAction
            m_unloadOutletDeviceAction = new UnloadOutletDeviceAction();

        private readonly UnloadReplenishDeviceAction
            m_unloadReplenishDeviceAction = new UnloadReplenishDeviceAction();

        /// <summary>
        /// There are eighteen such fields, matching one for one the properties below and the Add
        /// calls in GetDeviceActions.
        /// </summary>
        private readonly ApplyHighPressureDeviceAction
            m_applyHighPressureDeviceAction = new ApplyHighPressureDeviceAction();


        /// <summary>
        /// The getters hand out the stored instance rather than a new one, so callers and
        /// GetDeviceActions all see the same objects.
        /// </summary>
        public AbortActionDeviceAction AbortActionDeviceAction
        {
            get { return m_abortActionDeviceAction; }
        }
        public ApplyPressureDeviceAction ApplyPressureDeviceAction 
        {
            get { return m_applyPressureDeviceAction; } 
        }
        public ApplyVoltageDeviceAction ApplyVoltageDeviceAction 
        {
            get { return m_applyVoltageDeviceAction; } 
        }
        public ChangeBottlesDeviceAction ChangeBottlesDeviceAction 
        {
            get { return m_changeBottlesDeviceAction; } 
        }
        public ChangeCassetteDeviceAction ChangeCassetteDeviceAction 
        {
            get { return m_changeCassetteDeviceAction; } 
        }
        public CleanTubesDeviceAction CleanTubesDeviceAction 
        {
            get { return m_cleanTubesDeviceAction; } 
        }
        public EmptyVialDeviceAction EmptyVialDeviceAction 
        {
            get { return m_emptyVialDeviceAction; } 
        }
        public FillVialDeviceAction FillVialDeviceAction 
        {
            get { return m_fillVialDeviceAction; } 
        }
        public FlushDeviceAction FlushDeviceAction 
        {
            get { return m_flushDeviceAction; } 
        }
        public BringVialToFrontDeviceAction BringVialToFrontDeviceAction 
        {
            get { return m_bringVialToFrontDeviceAction; } 
        }
        public RefillVialDeviceAction RefillVialDeviceAction 
        {
            get { return m_refillVialDeviceAction; } 
        }
        public SetInletVialDeviceAction SetInletVialDeviceAction 
        {
            get { return m_setInletVialDeviceAction; } 
        }
        public SetOutletVialDeviceAction SetOutletVialDeviceAction 
        {
            get { return m_setOutletVialDeviceAction; } 
        }
        public SetReplenishVialDeviceAction SetReplenishVialDeviceAction 
        {
            get { return m_setReplenishVialDeviceAction; } 
        }
        public UnloadInletDeviceAction UnloadInletDeviceAction 
        {
            get { return m_unloadInletDeviceAction; } 
        }
        public UnloadOutletDeviceAction UnloadOutletDeviceAction 
        {
            get { return m_unloadOutletDeviceAction; } 
        }
        public UnloadReplenishDeviceAction UnloadReplenishDeviceAction 
        {
            get { return m_unloadReplenishDeviceAction; } 
        }
        public ApplyHighPressureDeviceAction ApplyHighPressureDeviceAction 
        {
            get { return m_applyHighPressureDeviceAction; } 
        }

        /// <summary>
        /// Builds on the base list rather than replacing it, so whatever the base supplies comes
        /// first and these eighteen follow in the order written. Each call adds the same instances
        /// again to the list the base returns.
        /// </summary>
        protected override List<MenuItemModel> GetDeviceActions()
        {
            List<MenuItemModel> result = base.GetDeviceActions();

            // Each action type is assignable to MenuItemModel, which is what lets it go into this
            // list. To add an action, declare its field and property and append it here, since
            // nothing else in this class puts actions into the list.
            result.Add(AbortActionDeviceAction);
            result.Add(ApplyPressureDeviceAction);
            result.Add(ApplyVoltageDeviceAction);
            result.Add(ChangeBottlesDeviceAction);
            result.Add(ChangeCassetteDeviceAction);
            result.Add(CleanTubesDeviceAction);
            result.Add(EmptyVialDeviceAction);
            result.Add(FillVialDeviceAction);
            result.Add(FlushDeviceAction);
            result.Add(BringVialToFrontDeviceAction);
            result.Add(RefillVialDeviceAction);
            result.Add(SetInletVialDeviceAction);
            result.Add(SetOutletVialDeviceAction);
            result.Add(SetReplenishVialDeviceAction);
            result.Add(UnloadInletDeviceAction);
            result.Add(UnloadOutletDeviceAction);
            result.Add(UnloadReplenishDeviceAction);
            // ApplyHighPressure comes last even though its name sits beside ApplyPressure; moving
            // this line changes only its position in the returned list.
            result.Add(ApplyHighPressureDeviceAction);

            return result;
        }

        /// <summary>
        /// Overriding this factory is how this sink substitutes ShowCEMethodUi. A new instance is
        /// created on every call rather than stored like the other actions.
        /// </summary>
        protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
        {
            return new ShowCEMethodUi();
        }
    }
}
