/*
 * Code-behind for a WPF valve control that exposes two view models and a text line count as
 * dependency properties, and keeps the valve viewbox square. The viewbox gets whatever height is
 * left after the position text block, and its width is set equal to that height. This sizing runs
 * again at construction, whenever the control's ActualHeight changes, and whenever the text
 * block's height changes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    /// <summary>
    /// Interaction logic for ValveControl.xaml
    /// </summary>
    public partial class ValveControl
    {
        #region Constructor

        public ValveControl()
        {
            InitializeComponent();
            // Before layout ActualHeight is usually 0, so the guard in UpdateCanvasSize leaves the
            // viewbox alone until real sizes arrive.
            UpdateCanvasSize();
        }

        #endregion

        #region Properties

        public static readonly DependencyProperty ValveControlViewModelProperty = DependencyProperty.Register(
            "ValveControlViewModel", typeof(ValveControlViewModelBase), typeof(ValveControl), new UIPropertyMetadata(null));

        public ValveControlViewModelBase ValveControlViewModel
        {
            get { return (ValveControlViewModelBase)GetValue(ValveControlViewModelProperty); }
            set { SetValue(ValveControlViewModelProperty, value); }
        }

        public static readonly DependencyProperty ValveTagViewModelProperty = DependencyProperty.Register(
            "ValveTagViewModel", typeof(ValveTagViewModelBase), typeof(ValveControl), new UIPropertyMetadata(null));

        public ValveTagViewModelBase ValveTagViewModel
        {
            get { return (ValveTagViewModelBase)GetValue(ValveTagViewModelProperty); }
            set { SetValue(ValveTagViewModelProperty, value); }
        }

        public static readonly DependencyProperty NoOfTextLinesProperty = DependencyProperty.Register(
            "NoOfTextLines", typeof(int), typeof(ValveControl), new UIPropertyMetadata(1));

        public int NoOfTextLines
        {
            get { return (int)GetValue(NoOfTextLinesProperty); }
            set { SetValue(NoOfTextLinesProperty, value); }
        }

        #endregion Properties
        private void UpdateCanvasSize()
        {
            // The viewbox is resized only when there is room left over; otherwise it keeps its
            // previous size. Example: a control 100 high with a text block 20 high gives a viewbox
            // 80 by 80.
            if (ActualHeight > _valvePositionTextBlock.ActualHeight)
            {
                _valveWithTagViewBox.Height = ActualHeight - _valvePositionTextBlock.ActualHeight;
                _valveWithTagViewBox.Width = _valveWithTagViewBox.Height;
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // ActualHeight is a dependency property, so its changes can be caught here without a
            // separate SizeChanged handler on the control itself.
            if (e.Property == ActualHeightProperty)
            {
                UpdateCanvasSize();
            }
        }

        /// <summary>
        /// Width-only changes of the text block are ignored because only its height affects the
        /// viewbox size.
        /// </summary>
        private void _valvePositionTextBlock_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.HeightChanged)
            {
                UpdateCanvasSize();
            }
        }
    }
}
