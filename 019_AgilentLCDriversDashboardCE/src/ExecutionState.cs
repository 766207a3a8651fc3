/*
 * Holds the bindable progress of one program execution state (steps, elapsed and total time, step
 * description and a tooltip) for the CE dashboard. Update copies a ProgramExecutionStateType into
 * dependency properties, clamping elapsed time to the program time. It keeps the last state object
 * so the format strings stay available. Two value-changed hooks registered in the constructor
 * regenerate the time display strings whenever the raw times change, and the tooltip is built from
 * those display strings at the end of Update. Each subclass only supplies the heading that opens
 * the tooltip.
 */
using System;
using System.Windows;
using System.ComponentModel;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    /// Each state has its own unit.
    /// </summary>
    internal abstract class ExecutionState : DependencyObject
    {
        /// <summary>
        /// Until the first Update these show zero steps and times, NotAvailable for both time
        /// displays, and empty text elsewhere.
        /// </summary>
        public static readonly DependencyProperty NumberOfStepsProperty = DependencyProperty.Register("NumberOfSteps", typeof(int), typeof(ExecutionState), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CurrentStepProperty = DependencyProperty.Register("CurrentStep", typeof(int), typeof(ExecutionState), new UIPropertyMetadata(0));
        public static readonly DependencyProperty ElapsedExecutionTimeProperty = DependencyProperty.Register("ElapsedExecutionTime", typeof(double), typeof(ExecutionState), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty ElapsedExecutionTimeDisplayProperty = DependencyProperty.Register("ElapsedExecutionTimeDisplay", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(Properties.Resources.NotAvailable));
        public static readonly DependencyProperty ElapsedExecutionTimeUnitProperty = DependencyProperty.Register("ElapsedExecutionTimeUnit", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ProgramExecutionTimeProperty = DependencyProperty.Register("ProgramExecutionTime", typeof(double), typeof(ExecutionState), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty ProgramExecutionTimePropertyDisplay = DependencyProperty.Register("ProgramExecutionTimeDisplay", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(Properties.Resources.NotAvailable));
        public static readonly DependencyProperty ProgramExecutionTimeUnitProperty = DependencyProperty.Register("ProgramExecutionTimeUnit", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ProgramStepDescriptionProperty = DependencyProperty.Register("ProgramStepDescription", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register("ToolTip", typeof(string), typeof(ExecutionState), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Last state passed to Update; null before that, which the format-string getters handle
        /// and the change hooks do not.
        /// </summary>
        private ProgramExecutionStateType mCurrentState;

        /// <summary>
        /// Subscribes this instance to changes of the two raw time properties so their display
        /// strings follow them. The hooks read mCurrentState, so setting a time before any Update
        /// throws NullReferenceException; Update avoids this by storing the state first. A hook
        /// fires only on an actual change, so setting the same time again leaves the previous text.
        /// For example, a time of 0.0 on the first update keeps the NotAvailable default.
        /// </summary>
        protected ExecutionState()
        {
            var dpdElapsedState = DependencyPropertyDescriptor.FromProperty(ElapsedExecutionTimeProperty, typeof(ExecutionState));
            if (dpdElapsedState != null)
            {
                dpdElapsedState.AddValueChanged(this, (e, k) => ElapsedExecutionTimeDisplay = mCurrentState.ElapsedExecutionTime_FormatString.Format(ElapsedExecutionTime));
            }
            var dpdProgramState = DependencyPropertyDescriptor.FromProperty(ProgramExecutionTimeProperty, typeof(ExecutionState));
            if (dpdProgramState != null)
            {
                dpdProgramState.AddValueChanged(this, (e, k) => ProgramExecutionTimeDisplay = mCurrentState.ProgramExecutionTime_FormatString.Format(ProgramExecutionTime));
            }
        }

        public int NumberOfSteps
        {
            get { return (int)GetValue(NumberOfStepsProperty); }
            set { SetValue(NumberOfStepsProperty, value); }
        }
        public int CurrentStep
        {
            get { return (int)GetValue(CurrentStepProperty); }
            set { SetValue(CurrentStepProperty, value); }
        }
        public double ElapsedExecutionTime
        {
            get { return (double)GetValue(ElapsedExecutionTimeProperty); }
            set { SetValue(ElapsedExecutionTimeProperty, value); }
        }
        public string ElapsedExecutionTimeDisplay
        {
            get { return (string)GetValue(ElapsedExecutionTimeDisplayProperty); }
            set { SetValue(ElapsedExecutionTimeDisplayProperty, value); }
        }
        public string ElapsedExecutionTimeUnit
        {
            get { return (string)GetValue(ElapsedExecutionTimeUnitProperty); }
            set { SetValue(ElapsedExecutionTimeUnitProperty, value); }
        }
        public double ProgramExecutionTime
        {
            get { return (double)GetValue(ProgramExecutionTimeProperty); }
            set { SetValue(ProgramExecutionTimeProperty, value); }
        }
        public string ProgramExecutionTimeDisplay
        {
            get { return (string)GetValue(ProgramExecutionTimePropertyDisplay); }
            set { SetValue(ProgramExecutionTimePropertyDisplay, value); }
        }
        public string ProgramExecutionTimeUnit
        {
            get { return (string)GetValue(ProgramExecutionTimeUnitProperty); }
            set { SetValue(ProgramExecutionTimeUnitProperty, value); }
        }
        public string ProgramStepDescription
        {
            get { return (string)GetValue(ProgramStepDescriptionProperty); }
            set { SetValue(ProgramStepDescriptionProperty, value); }
        }
        public string ToolTip
        {
            get { return (string)GetValue(ToolTipProperty); }
            set { SetValue(ToolTipProperty, value); }
        }

        /// <summary>
        /// Return empty text instead of failing when no state has been received yet.
        /// </summary>
        public string ElapsedExecutionTime_FormatString
        {
            get
            {
                if (mCurrentState != null)
                {
                    return mCurrentState.ElapsedExecutionTime_FormatString;
                }
                return string.Empty;
            }
        }
        public string ProgramExecutionTime_FormatString
        {
            get
            {
                if (mCurrentState != null)
                {
                    return mCurrentState.ProgramExecutionTime_FormatString;
                }
                return string.Empty;
            }
        }
        
        /// <summary>
        /// The same object last passed to Update; null before the first call.
        /// </summary>
        public ProgramExecutionStateType ProgamExecutionState
        {
            get { return mCurrentState; }
        }
        
        /// <summary>
        /// A null argument throws NullReferenceException after mCurrentState has already been
        /// cleared. The order matters: the state is stored before the times change so the hooks can
        /// format them. ProgramExecutionTime is set before the clamp and before the tooltip, which
        /// reads its freshly formatted display.
        /// </summary>
        public void Update(ProgramExecutionStateType executionState)
        {
            mCurrentState = executionState;
            NumberOfSteps = executionState.NumberOfSteps;
            CurrentStep = executionState.CurrentStep;
            ElapsedExecutionTimeUnit = executionState.ElapsedExecutionTime_Unit;
            ProgramExecutionTimeUnit = executionState.ProgramExecutionTime_Unit;

            ProgramExecutionTime = executionState.ProgramExecutionTime;

            // Elapsed time never shows more than the program time: with program time 10 and
            // elapsed 12, ElapsedExecutionTime becomes 10.
            if (executionState.ElapsedExecutionTime > ProgramExecutionTime)
            {
                ElapsedExecutionTime = ProgramExecutionTime;
            }
            else
            {
                ElapsedExecutionTime = executionState.ElapsedExecutionTime;
            }

            ProgramStepDescription = executionState.ProgramStepDescription;
            ToolTip = CreateToolTip(executionState);
        }

        /// <summary>
        /// Always starts with the subclass heading and an indented duration line built from the
        /// current display string and unit. Step lines are appended only when a description exists
        /// and the state is running. For example: the Step resource, 3, the of resource, 7, then
        /// the description on its own line.
        /// </summary>
        private string CreateToolTip(ProgramExecutionStateType executionState)
        {
            string idleToolTip = IdleToolTip + Environment.NewLine + "   " + Properties.Resources.Duration + ": " + ProgramExecutionTimeDisplay + " " + ProgramExecutionTimeUnit;

            if (string.IsNullOrEmpty(executionState.ProgramStepDescription))
            {
                return idleToolTip;
            }

            // format 
            // Cycle State
            //    Duration: 00.10.00 min
            //    Step x of y
            //    Step description
            if (executionState.IsRunning)
            {
                idleToolTip += Environment.NewLine + "   " + Properties.Resources.Step + " " + executionState.CurrentStep + " "
                                + Properties.Resources.of + " " + executionState.NumberOfSteps
                                + Environment.NewLine + "   " + executionState.ProgramStepDescription;
            }
            return idleToolTip;

        }
        protected abstract string IdleToolTip { get; }
    }

    /// <summary>
    /// These execution-state variants differ only in the tooltip heading resource.
    /// </summary>
    internal class PreConditioningExecutionState : ExecutionState
    {
        protected override string IdleToolTip
        {
            get { return Properties.Resources.PreconditionState; }
        }
    }
    internal class InjectionExecutionState : ExecutionState
    {
        protected override string IdleToolTip
        {
            get { return Properties.Resources.InjectionState; }
        }
    }
    internal class AcquisitionExecutionState : ExecutionState
    {
        protected override string IdleToolTip
        {        
            get  { return Properties.Resources.AcquistionState; }
        }
    }
    internal class PostConditioningExecutionState : ExecutionState
    {
        protected override string IdleToolTip
        {
            get  { return Properties.Resources.PostconditionState; }
        }
    }
    /// <summary>
    /// Replenish state, headed by the ReplenishState resource.
    /// </summary>
    internal class ReplenishExecutionState : ExecutionState
    {
        protected override string IdleToolTip
        {
            get  { return Properties.Resources.ReplenishState; }
        }
    }
}
