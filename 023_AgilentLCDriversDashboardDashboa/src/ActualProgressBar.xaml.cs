/*
 * A WPF progress bar control with a movable peak marker. Its values and label are dependency
 * properties. Changing Maximum or SetpointMaximum, or loading the control, calls PositionMarker.
 * PositionMarker sets the marker's left margin from the bar's and the marker's rendered widths.
 * Each repositioning then toggles the bar's IsIndeterminate flag on and off.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
	/// <summary>
	/// Interaction logic for ActualProgressBar.xaml
	/// </summary>
	public partial class ActualProgressBar : UserControl
	{
		/// <summary>
		/// Minimum, Maximum, Value and SetpointMaximum all default to 0. Text defaults to an empty
		/// string.
		/// </summary>
		public static readonly DependencyProperty MinimumProperty =
			DependencyProperty.Register("Minimum", typeof(double),
										typeof(ActualProgressBar),
										new UIPropertyMetadata(new double()));

		public double Minimum
		{
			get { return (double)GetValue(MinimumProperty); }
			set { SetValue(MinimumProperty, value); }
		}

		public static readonly DependencyProperty MaximumProperty =
			DependencyProperty.Register("Maximum", typeof(double),
										typeof(ActualProgressBar),
										new UIPropertyMetadata(new double()));

		public double Maximum
		{
			get { return (double)GetValue(MaximumProperty); }
			set { SetValue(MaximumProperty, value); }
		}

		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(double),
										typeof(ActualProgressBar),
										new UIPropertyMetadata(new double()));

		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string),
										typeof(ActualProgressBar),
										new UIPropertyMetadata(string.Empty));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty SetpointMaximumProperty =
            DependencyProperty.Register("SetpointMaximum", typeof(double),
                                        typeof(ActualProgressBar),
                                        new UIPropertyMetadata(new double()));

        public double SetpointMaximum
        {
            get { return (double)GetValue(SetpointMaximumProperty); }
            set { SetValue(SetpointMaximumProperty, value); }
        }
		
		public ActualProgressBar()
		{
			InitializeComponent();
		}

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            
            // Only these two properties feed the marker's position, so changes to Minimum, Value
            // or Text leave the marker where it is.
            if (e.Property == MaximumProperty ||
                e.Property == SetpointMaximumProperty)
            {
                this.PositionMarker();

                // The indeterminate toggle runs only while the control is shown; the Loaded path
                // does it unconditionally.
                if (this.IsVisible) 
                {
                    // Trick the progress bar reset the scrollbar position
                    ProgressBar.IsIndeterminate = true;
                    ProgressBar.IsIndeterminate = false;
                }
            }
        }

        /// <summary>
        /// Before the first layout pass ActualWidth is 0, so positions computed earlier use zero
        /// widths. Repeating the calculation once loaded uses the real widths.
        /// </summary>
        private void this_Loaded(object sender, RoutedEventArgs e)
        {
            PositionMarker(sender, e);
        }

        private void PositionMarker(object sender, EventArgs e)
        {
            PositionMarker();

            // Trick the progress bar reset the scrollbar position
            ProgressBar.IsIndeterminate = true;
            ProgressBar.IsIndeterminate = false;
        }

        private void PositionMarker()
        {
            // If either value is 0, the marker sits at the left edge, and the division by Maximum
            // below is never reached with Maximum 0.
            if (this.Maximum != 0d && this.SetpointMaximum != 0d)
            {
                double margin;

                // A setpoint above Maximum pins the marker to the right end, so it never runs past
                // the bar.
                if (this.SetpointMaximum > this.Maximum)
                {
                    margin = this.ProgressBar.ActualWidth -
                        this.PeakMarker.ActualWidth;
                }
                else
                {
                    // For example, a bar 210 wide, a marker 10 wide, Maximum 100 and
                    // SetpointMaximum 25 give (210 - 10) / 100 * 25 = 50.
                    margin = (this.ProgressBar.ActualWidth -
                        this.PeakMarker.ActualWidth) / this.Maximum *
                        this.SetpointMaximum;
                }

                // Only the left margin carries the position; the 0.5 top and bottom margins stay
                // the same in both branches.
                this.PeakMarker.Margin = new Thickness(margin, 0.5, 0, 0.5);
            }
            else
            {
                this.PeakMarker.Margin = new Thickness(0, 0.5, 0, 0.5);
            }
        }
	}
}
