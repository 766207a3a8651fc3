/*
 * Holds the display state for the left and right column tags and for the right temperature area,
 * as WPF dependency properties so bound controls are notified whenever a value changes. The status
 * view model in this document calls Configure when the business objects are initialized and on
 * each configuration update. It calls Update on every status update. Configure copies the tag
 * content and decides from the device capability whether right temperature is shown. Update shows
 * or hides each side's tag and sets its id text from the current tag state.
 */
using System.Windows;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    ///<summary>
    /// Column Control ViewModel
    ///</summary>
    public class ColumnControlViewModel : DependencyObject
    {
        #region Dependency properties

        ///<summary>
        /// Right Temperature Visibility
        ///</summary>
        public static readonly DependencyProperty RightTemperatureVisibilityProperty = DependencyProperty.Register(
            "RightTemperatureVisibility",
            typeof(Visibility),
            typeof(ColumnControlViewModel),
            new UIPropertyMetadata(Visibility.Visible));


        /// <summary>
        /// RightColumnTag Visibility
        /// </summary>
        public static readonly DependencyProperty RightColumnTagVisibilityProperty = DependencyProperty.Register(
            "RightColumnTagVisibility",
            typeof(Visibility),
            typeof(ColumnControlViewModel),
            new UIPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// LeftColumnTag Visibility
        /// </summary>
        public static readonly DependencyProperty LeftColumnTagVisibilityProperty = DependencyProperty.Register(
            "LeftColumnTagVisibility",
            typeof(Visibility),
            typeof(ColumnControlViewModel),
            new UIPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// ColumnTagLeft
        /// </summary>
        public static readonly DependencyProperty ColumnTagLeftProperty = DependencyProperty.Register(
            "ColumnTagLeft",
            typeof (string),
            typeof (ColumnControlViewModel),
            new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// ColumnTagRight
        /// </summary>
        public static readonly DependencyProperty ColumnTagRightProperty = DependencyProperty.Register(
            "ColumnTagRight",
            typeof (string),
            typeof (ColumnControlViewModel),
            new UIPropertyMetadata(string.Empty));

        #endregion

        #region Properties

        ///<summary>
        /// RightTemperatureVisibility
        ///</summary>
        public Visibility RightTemperatureVisibility
        {
            // Reads from the dependency property store, so until Configure sets it this returns
            // the registered default Visible.
            get { return (Visibility) GetValue(RightTemperatureVisibilityProperty); }
            // SetValue raises the change notification that updates bound controls, so plain
            // assignment from Configure is enough.
            set { SetValue(RightTemperatureVisibilityProperty, value); }
        }

        /// <summary>
        /// RightColumnTagVisibility
        /// </summary>
        public Visibility RightColumnTagVisibility
        {
            // Defaults to Collapsed, so the right tag stays hidden until the first Update sees a
            // tag state other than None.
            get { return (Visibility) GetValue(RightColumnTagVisibilityProperty); }
            set { SetValue(RightColumnTagVisibilityProperty, value); }
        }

        /// <summary>
        /// LeftColumnTagVisibility
        /// </summary>
        public Visibility LeftColumnTagVisibility
        {
            // Also defaults to Collapsed until the first Update.
            get { return (Visibility) GetValue(LeftColumnTagVisibilityProperty); }
            set { SetValue(LeftColumnTagVisibilityProperty, value); }
        }

        /// <summary>
        /// ColumnTagLeft
        /// </summary>
        public string ColumnTagLeft
        {
            // Defaults to an empty string, the same value Update writes back when the left tag
            // state is None.
            get { return (string) GetValue(ColumnTagLeftProperty); }
            set { SetValue(ColumnTagLeftProperty, value);}
        }

        /// <summary>
        /// ColumnTagRight
        /// </summary>
        public string ColumnTagRight
        {
            get { return (string) GetValue(ColumnTagRightProperty); }
            set { SetValue(ColumnTagRightProperty, value); }
        }

        /// <summary>
        /// LeftColumnTagContent
        /// </summary>
        public ColumnTagContent LeftColumnTagContent
        {
            // Returns the same readonly instance every time, so bindings stay valid; Configure
            // changes its TagContent instead of replacing the object.
            get { return mLeftColumnTagContent; }
        }

        /// <summary>
        /// RightColumnTagContent
        /// </summary>
        public ColumnTagContent RightColumnTagContent
        {
            get { return mRightColumnTagContent; }
        }

        #endregion

        #region Methods

        ///<summary>
        /// Configures the specified config BO.
        ///</summary>
        ///<param name="configBo">The config BO.</param>
        ///<param name="statusBo">The status BO.</param>
        internal void Configure(ColumnCompConfigBO configBo, ColumnCompStatusBO statusBo)
        {
            // Reads through statusBo.Status and its tag objects without null checks, so all of
            // them must be non-null when Configure is called.
            LeftColumnTagContent.TagContent = statusBo.Status.LeftColumnTag.Content;
            RightColumnTagContent.TagContent = statusBo.Status.RightColumnTag.Content;
            // The capability flag alone decides; Collapsed also removes the element from layout,
            // whereas Hidden would keep its space.
            if (configBo.Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
            RightTemperatureVisibility = Visibility.Visible;
            else
            RightTemperatureVisibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Updates the specified status BO.
        /// </summary>
        /// <param name="statusBo">The status BO.</param>
        internal void Update(ColumnCompStatusBO statusBo)
        {
            // A None state means no tag on this side; the text is cleared as well, so an old id
            // does not reappear if the element is shown again.
            if(statusBo.Status.LeftColumnTag.State == ColumnCompIdTagStateEnum.None)
            {
                LeftColumnTagVisibility = Visibility.Collapsed;
                ColumnTagLeft = string.Empty;
            }
            else
            {
                // Any state other than None shows the tag and takes its text from LeftColumnTagId.
                LeftColumnTagVisibility = Visibility.Visible;
                ColumnTagLeft = statusBo.Status.LeftColumnTagId;
            }

            // The right side follows the same rule on its own: for example, left None and right
            // set gives a collapsed, empty left tag and a visible right tag showing
            // RightColumnTagId.
            if (statusBo.Status.RightColumnTag.State == ColumnCompIdTagStateEnum.None)
            {
                RightColumnTagVisibility = Visibility.Collapsed;
                ColumnTagRight = string.Empty;
            }
            else
            {
                RightColumnTagVisibility = Visibility.Visible;
                ColumnTagRight = statusBo.Status.RightColumnTagId;
            }
            
        }

        #endregion

        /// <summary>
        /// private field for LeftColumnTagContent
        /// </summary>
        private readonly ColumnTagContent mLeftColumnTagContent = new ColumnTagContent();
        /// <summary>
        /// private field for RightColumnTagContent
        /// </summary>
        private readonly ColumnTagContent mRightColumnTagContent = new ColumnTagContent();

    }

}
