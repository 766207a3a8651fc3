/*
 * Exposes pump solvent percentages as dashboard actuals. CompositionActual picks two entries of a
 * PumpStatus solvent composition by index and mirrors each into its own Actual<double>. A nested
 * combined actual shows both as one "first:second" string. A change event on either entry copies
 * the new percentage, then notifies both the outer property and the combined value. QuickMixActual
 * holds only an index and is refreshed by its caller through Update, which shows or collapses it
 * from the quick-mix status.
 */
using System;
using System.Linq;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class CompositionActual : Actual<double>, ICompositionActual
    {
        #region Data Members

        /// <summary>
        /// Child actual for the part at indexPart1; the combined actual also reads it, so it must
        /// be updated before the combined notification is raised.
        /// </summary>
        private Actual<double> mFirstPercentage;
        private Actual<double> mSecondPercentage;
        /// <summary>
        /// Source solvent elements whose PropertyChanged events drive updates; they stay null when
        /// either index is out of range, so no handler is attached then.
        /// </summary>
        private StatusSolventElementType mPartA;
        private StatusSolventElementType mPartB;
        private CombinedComposition mCombinedComposition;

        #endregion

        #region Constructor

        public CompositionActual(PumpStatus status, int indexPart1, int indexPart2, 
                                 string firstValuename, string secondValueName, string combinedValueName, bool isVisible)
        {
            // Hidden rather than Collapsed keeps the layout space reserved when the composition is
            // not shown.
            if (isVisible)
                Visibility = Visibility.Visible;
            else
                Visibility = Visibility.Hidden;
            // Check for the correct sizes & indices
            if(status.SolventComposition.Count > indexPart1 && status.SolventComposition.Count > indexPart2)
            {
                mPartA = status.SolventComposition[indexPart1];
                mPartB = status.SolventComposition[indexPart2];
                // The handlers do not filter by property name, so any change on a part recopies
                // its Percentage and refreshes the combined text.
                mPartA.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(partA_PropertyChanged);
                mPartB.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(partB_PropertyChanged);
                
                // Create the new set of actual
                mFirstPercentage = new Actual<double>(firstValuename,
                                          mPartA.Percentage_Unit,
                                          mPartA.Percentage,
                                          mPartA.Percentage_FormatString,
                                          false);

                mSecondPercentage = new Actual<double>(secondValueName,
                                          mPartB.Percentage_Unit,
                                          mPartB.Percentage,
                                          mPartB.Percentage_FormatString,
                                          false);

                // The combined actual takes its unit from the first child actual and its format
                // string from part A.
                mCombinedComposition = new CombinedComposition(mFirstPercentage, mSecondPercentage, combinedValueName, mPartA.Percentage_FormatString);
            }
            else
            {
                // Either index is beyond the composition list: the actual is forced hidden
                // regardless of isVisible, and zero-valued placeholders keep FirstValue,
                // SecondValue and CombinedValue non-null.
                Visibility = Visibility.Hidden;
                mFirstPercentage = new Actual<double>(string.Empty,
                                                      string.Empty,
                                                      0,
                                                      string.Empty,
                                                      false);
                
                mSecondPercentage = new Actual<double>(string.Empty,
                                          string.Empty,
                                          0,
                                          string.Empty,
                                          false);
                mCombinedComposition = new CombinedComposition(mFirstPercentage, mSecondPercentage, string.Empty, string.Empty);
            }

            // Runs after either branch, so a forced-hidden fallback also hides all three children.
            FirstValue.Visibility = this.Visibility;
            SecondValue.Visibility = this.Visibility;
            CombinedValue.Visibility = this.Visibility;
        }

        /// <summary>
        /// The Composition has received a property changed event
        /// </summary>
        private void partA_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Update the value
            mFirstPercentage.TypedValue = mPartA.Percentage;
            // The percentage is copied before these notifications, so the combined string rebuilt
            // on the next read already contains the new value.
            OnPropertyChanged("FirstValue");
            mCombinedComposition.RaisePropertyChange("Value");
        }

        /// <summary>
        /// The Composition has received a property changed event
        /// </summary>
        private void partB_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Update the value
            mSecondPercentage.TypedValue = mPartB.Percentage;
            // Same order as for part A; a change on either part refreshes the shared combined
            // value.
            OnPropertyChanged("SecondValue");
            mCombinedComposition.RaisePropertyChange("Value");
        }
        #endregion

        #region Interface Methods

        public ISimpleActual FirstValue
        {
            get
            {
                return mFirstPercentage;
            }
        }

        public ISimpleActual SecondValue
        {
            get
            {
                return mSecondPercentage;
            }
        }

        public ISimpleActual CombinedValue
        {
            get
            {
                return mCombinedComposition;
            }
        }

        #endregion
        #region Private Classes
        /// <summary>
        /// This class combines the to percentage into one actual
        /// </summary>
        private class CombinedComposition : Actual<double>
        {
            ISimpleActual mFirstValue;
            ISimpleActual mSecondValue;

            #region Constructor
            /// <summary>
            /// Passes part A's Unit and a starting value of 0 to the base; the displayed text comes
            /// from GetValueString, not from that number.
            /// </summary>
            public CombinedComposition(ISimpleActual partA, ISimpleActual partB, string name, string format_string): 
                base(name, partA.Unit, 0, format_string, false)
            {
                mFirstValue = partA;
                mSecondValue = partB;
            }
            #endregion
            #region ActualBase Methods
            /// <summary>
            /// Joins the two parts' value strings with a colon, e.g. parts showing 70.0 and 30.0
            /// give "70.0:30.0".
            /// </summary>
            protected override string GetValueString()
            {
                string value = mFirstValue.Value;
                value += ":";
                value += mSecondValue.Value;
                return value;
            }
            #endregion

            #region ISimpleActual Methods
            /// <summary>
            /// Lets CompositionActual raise a change on this nested actual, so bindings reread the
            /// joined string after either part changes.
            /// </summary>
            internal void RaisePropertyChange(string propertyName)
            {
                OnPropertyChanged(propertyName);
            }
            #endregion

            protected override void OnConnectionStateChanged()
            {
                // Without stored parts nothing is forwarded, and the base handler is skipped as
                // well.
                if (mFirstValue == null)
                    return;

                // Forwards this actual's connection state to both parts before the base handling
                // runs, keeping all three online or offline together.
                if(IsOnline)
                {
                    mFirstValue.SetOnline();
                    mSecondValue.SetOnline();
                }
                else
                {
                    mFirstValue.SetOffline();
                    mSecondValue.SetOffline();
                }
                base.OnConnectionStateChanged();
            }
        }
        #endregion
    }

    public class QuickMixActual : Actual<double>
    {
        /// <summary>
        /// Position in QuickMixCompositions; it is fixed at construction and checked against the
        /// list size on every Update.
        /// </summary>
        private readonly int m_index;

        public QuickMixActual(int index)
        {
            m_index = index;
        }

        internal void Update(IPumpStatus pumpStatus)
        {
            // Collapsed removes the entry from layout when quick-mix status is absent or disabled;
            // the next check does the same when the list has no entry at m_index.
            if (!pumpStatus.QuickMixStatusSpecified || !pumpStatus.QuickMixStatus.Enabled)
            {
                Visibility = Visibility.Collapsed;
            }
            else if (pumpStatus.QuickMixStatus.QuickMixCompositions.Count <= m_index)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;

                // Name, format string, value and unit are all rewritten on every visible update,
                // so a changed entry replaces all four.
                Name = pumpStatus.QuickMixStatus.QuickMixCompositions[m_index].Name;
                FormatString = pumpStatus.QuickMixStatus.QuickMixCompositions[m_index].Percentage_FormatString;
                TypedValue = pumpStatus.QuickMixStatus.QuickMixCompositions[m_index].Percentage;
                Unit = pumpStatus.QuickMixStatus.QuickMixCompositions[m_index].Percentage_Unit;
            }
        }
    }
}
