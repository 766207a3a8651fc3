/*
 * Wraps two entries of a pump status's solvent composition list as two percentage actuals and a
 * combined actual that displays them as "first:second". The constructor picks the two entries by
 * index, subscribes to their change events and builds the three actuals from each entry's unit,
 * value and format string. When either entry changes, its new percentage is copied into the
 * matching actual, and change notifications are raised for that actual and for the combined one.
 * The combined actual reads its text from the two part actuals and passes online and offline state
 * on to them.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class CompositionActual : Actual<double>, ICompositionActual
    {
        /// <summary>
        /// isVisible only sets the starting visibility. It is overridden to Collapsed when either
        /// index is missing from the composition list.
        /// </summary>
        public CompositionActual(PumpValveClusterStatus status, int indexPart1, int indexPart2, string firstValuename, string secondValueName, string combinedValueName, bool isVisible)
        {
            if (isVisible)
            {
                Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                Visibility = System.Windows.Visibility.Collapsed;
            }

            // Both indices must be below Count. For example, with only two composition entries,
            // indices 2 and 3 fail and the placeholder branch runs instead.
            if (status.SolventComposition.Count > indexPart1 && status.SolventComposition.Count > indexPart2)
            {
                mPartA = status.SolventComposition[indexPart1];
                mPartB = status.SolventComposition[indexPart2];
                // Each handler ignores which property changed and simply re-reads Percentage on
                // any notification from its entry.
                mPartA.PropertyChanged += partA_PropertyChanged;
                mPartB.PropertyChanged += partB_PropertyChanged;

                mFirstPercentage = new Actual<double>(firstValuename,
                                                    mPartA.Percentage_Unit,
                                                    mPartA.Percentage,
                                                    mPartA.Percentage_FormatString, false);

                mSecondPercentage = new Actual<double>(secondValueName,
                                                    mPartB.Percentage_Unit,
                                                    mPartB.Percentage,
                                                    mPartB.Percentage_FormatString, false);

                // The combined actual takes its unit from the first part actual and the format
                // string from entry A. Its own numeric value stays 0 because its displayed text is
                // built from the two parts.
                mCombinedComposition = new CombinedComposition(mFirstPercentage, mSecondPercentage, combinedValueName, mPartA.Percentage_FormatString);
            }
            else
            {
                Visibility = System.Windows.Visibility.Collapsed;
                // The placeholders keep FirstValue, SecondValue and CombinedValue non-null, so
                // callers can use them without checking whether the indices existed.
                mFirstPercentage = new Actual<double>(string.Empty, string.Empty, 0, string.Empty, false);
                mSecondPercentage = new Actual<double>(string.Empty, string.Empty, 0, string.Empty, false);
                mCombinedComposition = new CombinedComposition(mFirstPercentage, mSecondPercentage, string.Empty, string.Empty);
            }

            //ensure all actuals have the same visibility
            FirstValue.Visibility    = Visibility;
            SecondValue.Visibility   = Visibility;
            CombinedValue.Visibility = Visibility;
        }

        private void partA_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            mFirstPercentage.TypedValue = mPartA.Percentage;
            OnPropertyChanged("FirstValue");
            // The combined text depends on both parts, so "Value" is raised on it after every part
            // change, not only on the part actual.
            mCombinedComposition.RaisePropertyChange("Value");
        }

        private void partB_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            mSecondPercentage.TypedValue = mPartB.Percentage;
            OnPropertyChanged("SecondValue");
            mCombinedComposition.RaisePropertyChange("Value");
        }

        #region [Composition]

        Actual<double> mFirstPercentage;
        Actual<double> mSecondPercentage;
        StatusSolventElementType mPartA;
        StatusSolventElementType mPartB;
        CombinedComposition mCombinedComposition;

        private class CombinedComposition : Actual<double>
        {
            ISimpleActual mFirstValue;
            ISimpleActual mSecondValue;
            public CombinedComposition(ISimpleActual partA, ISimpleActual partB, string name, string format_string)
                :base(name, partA.Unit, 0, format_string, false)
            {
                mFirstValue  = partA;
                mSecondValue = partB;
            }
            /// <summary>
            /// The text uses each part's formatted Value string. For example, parts showing "60"
            /// and "40" give "60:40".
            /// </summary>
            protected override string GetValueString()
            {
                string result = mFirstValue.Value;
                result += ":";
                result += mSecondValue.Value;

                return result;
            }
            /// <summary>
            /// Exposes the protected OnPropertyChanged so the outer class can push notifications
            /// after a part changes.
            /// </summary>
            internal void RaisePropertyChange(string propertyName)
            {
                OnPropertyChanged(propertyName);
            }
            protected override void OnConnectionStateChanged()
            {
                //protect against base constructor raising changes
                if (mFirstValue == null)
                    return;

                if (IsOnline)
                {
                    // The part actuals are not in the collection themselves, so their online state
                    // follows the combined actual here.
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

        #region ICompositionActual Members

        public ISimpleActual FirstValue
        {
            get { return mFirstPercentage; }
        }

        public ISimpleActual SecondValue
        {
            get { return mSecondPercentage; }
        }

        public ISimpleActual CombinedValue
        {
                get { return mCombinedComposition; }
        }

        #endregion
    }
}
