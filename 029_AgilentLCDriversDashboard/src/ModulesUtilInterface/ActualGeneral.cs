/*
 * Models one reading with a name, a typed value, a format string and a unit, and tracks whether
 * its source is online. ActualBase ties the online state to two visibility levels, the row's and
 * the value's, so going offline hides the value and coming back restores it. Actual adds the
 * formatted string and unit, PropertyChangedActual pulls its value from another object's property
 * change events, and AnnotatedActual adds a text. Changes are reported through OnPropertyChanged,
 * and the formatted value is always reported under the name "Value".
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public class ActualBase<ValueType> : NotifyPropertyChangedImpl, IActual where ValueType:IComparable<ValueType>
    {
        private string mName = string.Empty;
        protected ValueType mTypedValue;
        private string mFormatString = string.Empty;
        private Boolean mIsOnline;
        private Boolean mbEditable;

        /// <summary>
        /// Leaves IsOnline false and both visibilities at their default, Visible, unlike the other
        /// constructor, which hides the value.
        /// </summary>
        public ActualBase()
        { mTypedValue = default(ValueType); }
        public ActualBase(String name, ValueType value, String formatString, Boolean bEditable)
        {
            this.mName = name;
            this.mTypedValue= value;
            this.mFormatString = formatString;
            this.mbEditable = bEditable;

            IsOnline = false;

            // Saves the value visibility as it is now, Visible since nothing has set it yet, so
            // the first SetOnline shows the value again; the value is then hidden for the offline
            // start.
            mValueVisibilityBeforeOffline = ValueVisibility;
            ValueVisibility = System.Windows.Visibility.Hidden;

            OnConnectionStateChanged();
        }
        public string FormatString
        {
            get { return mFormatString; }
            // A new format changes the rendered text, which is why the notification is raised for
            // Value rather than FormatString.
            protected set
            {
                if (mFormatString != value)
                {
                    mFormatString = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        virtual public ValueType TypedValue
        {
            get
            {
                return mTypedValue;
            }
            set
            {
                SetProperty(ref mTypedValue, value, "Value" );
            }
        }


        public String Name
        {
            get { return mName; }
            protected set
            {
                if (String.Compare(mName, value) != 0)
                {
                    mName = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        public Boolean IsOnline
        {
            get { return mIsOnline; }
            set
            {
                if (value != mIsOnline)
                {
                    mIsOnline = value;
                    OnPropertyChanged("IsOnline");
                }
            }
        }
  
        public Boolean Editable
        {
            get 
            {
                // Offline always wins: an editable actual reports false until SetOnline has run.
                if (IsOnline == false)
                    return false;
                else 
                    return mbEditable;
            }
        }
        private System.Windows.Visibility mVisibility;
        /// <summary>
        /// Effective row visibility, set both by callers through Visibility and by SetOnline; each
        /// change also re-announces ValueVisibility because that getter depends on it.
        /// </summary>
        private System.Windows.Visibility InternalVisibility
        {
            get { return mVisibility; }
            set
            {
                if (value != mVisibility)
                {
                    mVisibility = value;
                    OnPropertyChanged("Visibility");
                    OnPropertyChanged("ValueVisibility");
                }
            }
        }

        /// <summary>
        /// Last visibility requested by callers, kept so SetOnline can restore it; it defaults to
        /// Visible.
        /// </summary>
        private System.Windows.Visibility mVisibilityFromExternal;
        public System.Windows.Visibility Visibility
        {
            get { return mVisibility; }
            set 
            {
                mVisibilityFromExternal = value;
                InternalVisibility = value;
            }
        }

        private System.Windows.Visibility mValueVisibility;
        private System.Windows.Visibility mValueVisibilityBeforeOffline;

        public System.Windows.Visibility ValueVisibility
        {
            get
            {
                // A hidden or collapsed row forces the value into the same state; only a visible
                // row lets the value's own setting through. For example a Collapsed row with a
                // Visible value reads Collapsed.
                if (Visibility == System.Windows.Visibility.Visible)
                    return mValueVisibility;
                else
                    return Visibility;
            }
            set
            {
                mValueVisibility = value;
                OnPropertyChanged("ValueVisibility");
            }
        }

        private ActualRowTemplateSelectorEnum m_templateSelector;
        public ActualRowTemplateSelectorEnum TemplateSelector
        {
            get { return m_templateSelector; }
            set { m_templateSelector = value; }
        }

        public void SetOffline()
        {
            // Acts only on an online-to-offline change, so repeated calls do not overwrite the
            // saved value visibility with Hidden. Since a new instance already starts offline,
            // this does nothing until SetOnline has run once.
            if (IsOnline != false)
            {
                IsOnline = false;

                mValueVisibilityBeforeOffline = mValueVisibility;
                ValueVisibility = System.Windows.Visibility.Hidden;
                OnConnectionStateChanged();
            }
        }

        public void SetOnline()
        {
            if ( IsOnline != true )
            {
                IsOnline = true;
                
                // Restores the caller-set row visibility and the value visibility saved by
                // SetOffline or the constructor.
                InternalVisibility = mVisibilityFromExternal;
                ValueVisibility = mValueVisibilityBeforeOffline;
                OnConnectionStateChanged();
            }
        }

        /// <summary>
        /// Re-announces the properties whose displayed result can change with the connection state;
        /// derived classes may extend it.
        /// </summary>
        protected virtual void OnConnectionStateChanged()
        {
            OnPropertyChanged("Value");
            OnPropertyChanged("Editable");
            OnPropertyChanged("Visibility");
            OnPropertyChanged("ValueVisibility");
        }
    }

    public class Actual<ValueType> : ActualBase<ValueType>, ISimpleActual where  ValueType:IComparable<ValueType>
    {
        private string mUnit;

        public Actual()
            : base()
        { }

        public Actual(string name, string unit, ValueType value, string formatString = "", Boolean bEditable = false)
            : base(name, value, formatString, bEditable)
        {
            mUnit = unit;
        }

        /// <summary>
        /// Empty while offline; online it is TypedValue rendered with FormatString by
        /// GetValueString.
        /// </summary>
        public string Value
        {
            get
            {
                    if (IsOnline)
                        return GetValueString();
                    else
                        return String.Empty;
            }
            set
            {
                throw new NotImplementedException();
            }
            
        }

        public string Unit
        {
            get
            {
                    return GetUnitString();
            }
            protected set
            {
                // Compares against the Unit getter, so an override of GetUnitString also decides
                // whether a change is detected.
                if (Unit != value)
                {
                    mUnit = value;
                    OnPropertyChanged("Unit");
                }
            }

        }
        
        new public Boolean Editable
        {
            get { return base.Editable; }
        }

        virtual protected string GetValueString()
        {
            return FormatValue.Format(FormatString, TypedValue);
        }

        virtual protected string GetUnitString()
        {
            return mUnit != null ? mUnit : string.Empty;
        }
    }

    /// <summary>
    /// Keeps its value in step with one named property of an owner object: the delegate reads the
    /// property, and the owner's PropertyChanged event triggers a re-read.
    /// </summary>
    public class PropertyChangedActual<PropertyOwnerType, ValueType> : Actual<ValueType> 
        where PropertyOwnerType : INotifyPropertyChanged
        where ValueType:IComparable<ValueType>
    {
        GetPropertyDelegate<PropertyOwnerType, ValueType> mGetPropertyDelegate;
        String mPropertyName;

        public PropertyChangedActual(String name, String unit, String formatString, PropertyOwnerType propertyOwner, String propertyName, GetPropertyDelegate<PropertyOwnerType, ValueType> getPropertyDelegate)
            : base (name, unit, getPropertyDelegate(propertyOwner), formatString, false)
        {
            mGetPropertyDelegate = getPropertyDelegate;
            mPropertyName = propertyName;

            propertyOwner.PropertyChanged += new PropertyChangedEventHandler(propertyOwner_PropertyChanged);
        }

        void propertyOwner_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events for any other property name are ignored; the sender is cast to the owner
            // type, so events must come from an owner of that type.
            if (e.PropertyName == mPropertyName)
            {
                TypedValue = mGetPropertyDelegate((PropertyOwnerType)sender);
            }
        }
    }

    public class AnnotatedActual<ValueType> : Actual<ValueType>, IAnnotatedActual where ValueType:IComparable<ValueType>
    {
        private string m_text;

        public AnnotatedActual( string name, string unit, ValueType value, string formatString, Boolean bEditable, string annotation) :base(name, unit, value, formatString, bEditable)
        {
            m_text = annotation;
            // Every annotated actual gets the AdditionalLine template selector value.
            this.TemplateSelector = ActualRowTemplateSelectorEnum.AdditionalLine;
        }



        #region IAnnotatedActual Members


        public string Text
        {
            get { return m_text; }
            set 
            {
                if (m_text != value)
                {
                    m_text = value;
                    OnPropertyChanged("Text");
                }
            }
        }

        #endregion
    }

}
