using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Instruments;

namespace Agilent.OpenLab.UI.ChemStation
{
    /// <summary>
    /// Represents a command to configure the selected instrument.
    /// </summary>
    public class ConfigureInstrumentCommand : ViewPartCommand<IInstrumentViewPart>
    {
        #region Fields (1) 

        /// <summary>
        /// One action instance serves every call, so its PreferredToolTip reflects the last
        /// CanExecuteAction call.
        /// </summary>
        private readonly ConfigureInstrumentAction action = new ConfigureInstrumentAction();

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the ConfigureInstrumentCommand class.
        /// </summary>
        public ConfigureInstrumentCommand()
        {
            // Name and image are set once per command instance; the tool tip changes later in
            // CanExecute.
            Name = Resources.String_ConfigureInstrument;
            SetImage("RibbonConfigure.png");
        }

        #endregion Constructors 

        #region Public Methods (2) 

        /// <summary>
        /// Executes when this command is invoked.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Execute(IInstrumentViewPart parameter)
        {
            action.ExecuteAction(parameter.Instrument);
        }

        /// <summary>
        /// Determines whether this instance can execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can execute; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanExecute(IInstrumentViewPart parameter)
        {
            // The tool tip is read after CanExecuteAction because that call is what updates
            // PreferredToolTip for this instrument.
            bool canExecute = action.CanExecuteAction(parameter.Instrument);
            ToolTip = action.PreferredToolTip;
            return canExecute;
        }

        #endregion Public Methods 
    }
}
