/*
 * ColumnTagContent wraps one ColumnCompIdTagContentType and shows its fields as strings for
 * display, with String.Empty for every field while no content is assigned. Assigning TagContent
 * moves the PropertyChanged subscription from the old content object to the new one. It then
 * raises a change notification for every exposed property so that bound views read fresh values.
 * Later changes on the wrapped object are passed on under the same property name. Measured values
 * go through FormatValue.Format with their own format string, and the unit fields are passed
 * through as they are.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    public class ColumnTagContent : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapped content. It stays null until TagContent is assigned, and it can be set back
        /// to null, so every getter checks it first.
        /// </summary>
        private Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompIdTagContentType mColumnContent;
        /// <summary>
        /// ColumnTagContent constructor - Raises the initial property change notifications
        /// </summary>
        public ColumnTagContent()
        {
            // At construction nothing has subscribed to PropertyChanged yet, so these calls raise
            // nothing unless a derived class overrides OnNotifyPropertyChanged. The same method
            // does its real work when the TagContent setter calls it.
            SetInitialValues();
        }

        /// <summary>
        /// Raises a PropertyChanged event for every column content property.
        /// </summary>
        private void SetInitialValues()
        {
            // ColumnContent items


            OnNotifyPropertyChanged("BatchNumber");
            // Each string must match a public property name of this class exactly, including the
            // underscore in Diameter_Unit and none in LengthUnit. A name that does not match would
            // leave bindings to that property stale after TagContent changes.
            OnNotifyPropertyChanged("Comment");
            OnNotifyPropertyChanged("Description");
            OnNotifyPropertyChanged("Diameter");
            OnNotifyPropertyChanged("Diameter_Unit");
            OnNotifyPropertyChanged("Injections");
            OnNotifyPropertyChanged("Length");
            OnNotifyPropertyChanged("LengthUnit");
            OnNotifyPropertyChanged("MaxPH");
            OnNotifyPropertyChanged("MaxPressure");
            OnNotifyPropertyChanged("MaxPressureUnit");
            OnNotifyPropertyChanged("MaxTemperature");
            OnNotifyPropertyChanged("MaxTemperatureUnit");
            OnNotifyPropertyChanged("ParticleSize");
            OnNotifyPropertyChanged("ParticleSizeUnit");
            OnNotifyPropertyChanged("ProductNumber");
            OnNotifyPropertyChanged("SerialNumber");
            OnNotifyPropertyChanged("VoidVolume");
            OnNotifyPropertyChanged("VoidVolumeUnit");

        }



        /// <summary>
        /// Re-raises the wrapped object's notification under the name it arrived with. A binding
        /// only refreshes when that name matches a property here. A notification named Length_Unit,
        /// for example, would not refresh LengthUnit.
        /// </summary>
        private void mColumnContent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnNotifyPropertyChanged(e.PropertyName);
        }


        #region INotifyPropertyChanged interface members

        /// <summary>
        /// Raised when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Notifies any clients that a property of this object has changed value.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnNotifyPropertyChanged(string propertyName)
        {
            // Raise the event
            if (PropertyChanged != null)
            {
                // The sender is always this wrapper, even when the change is forwarded from the
                // wrapped object. Listeners therefore never see the inner content object as
                // sender.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion


        #region Public API


        #region Properties

        public ColumnCompIdTagContentType TagContent
        {
            get { return mColumnContent; }
            set
            {
                // The handler must be detached from the old object before the field is
                // overwritten. Otherwise the old content would keep forwarding its changes, and it
                // would also stay referenced by this wrapper's handler.
                if (mColumnContent != null)
                    mColumnContent.PropertyChanged -= new PropertyChangedEventHandler(mColumnContent_PropertyChanged);
                // Assigning the same instance again removes the handler and then adds it back, so
                // it is never attached twice. Assigning null leaves nothing subscribed, and all
                // getters then return String.Empty.
                mColumnContent = value;
                if (mColumnContent != null)
                    mColumnContent.PropertyChanged += new PropertyChangedEventHandler(mColumnContent_PropertyChanged);
                // Raised after the field is updated, so listeners that read the properties in
                // response see the new content. Null content gives empty strings.
                SetInitialValues();
            }
        }



        #region ColumnContent Properties

        public string BatchNumber
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.BatchNumber;
                else
                    return String.Empty;
            }
        }

        public string Comment
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.Comment;
                else
                    return String.Empty;
            }
        }

        public string Description
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.Description;
                else
                    return String.Empty;
            }
        }

        public string Diameter
        {
            get
            {
                // The wrapped object supplies both the value and its format string. This means the
                // displayed precision is set per field by the content, not by this class.
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.Diameter_FormatString, mColumnContent.Diameter);
                else
                    return String.Empty;
            }


        }

        public string Diameter_Unit
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.Diameter_Unit;
                else
                    return String.Empty;
            }

        }

        public string Injections
        {
            get
            {
                // Injections and MaxPH go through Convert.ToString with no format string, unlike
                // the other measured values, so no per-field precision is applied to them.
                if (mColumnContent != null)
                    return Convert.ToString(mColumnContent.Injections);
                else
                    return String.Empty;
            }

        }

        public string Length
        {
            get
            {
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.Length_FormatString, mColumnContent.Length);
                else
                    return String.Empty;
            }

        }

        public string LengthUnit
        {
            get
            {
                // Exposed here as LengthUnit, while the wrapped member is Length_Unit. The same
                // pattern holds for the MaxPressure, MaxTemperature, ParticleSize and VoidVolume
                // units.
                if (mColumnContent != null)
                    return mColumnContent.Length_Unit;
                else
                    return String.Empty;
            }

        }

        public string MaxPH
        {
            get
            {
                if (mColumnContent != null)
                    return Convert.ToString(mColumnContent.MaxPH);
                else
                    return String.Empty;
            }
        }

        public string MaxPressure
        {
            get
            {
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.MaxPressure_FormatString, mColumnContent.MaxPressure);
                else
                    return String.Empty;
            }

        }

        public string MaxPressureUnit
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.MaxPressure_Unit;
                else
                    return String.Empty;
            }

        }

        public string MaxTemperature
        {
            get
            {
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.MaxTemperature_FormatString, mColumnContent.MaxTemperature);
                else
                    return String.Empty;
            }

        }

        public string MaxTemperatureUnit
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.MaxTemperature_Unit;
                else
                    return String.Empty;
            }

        }

        public string ParticleSize
        {
            get
            {
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.ParticleSize_FormatString, mColumnContent.ParticleSize);
                else
                    return String.Empty;
            }


        }

        public string ParticleSizeUnit
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.ParticleSize_Unit;
                else
                    return String.Empty;
            }
        }

        public string ProductNumber
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.ProductNumber;
                else
                    return String.Empty;
            }

        }

        public string SerialNumber
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.SerialNumber;
                else
                    return String.Empty;
            }
        }

        public string VoidVolume
        {
            get
            {
                // VoidVolume follows the same pattern as Diameter and Length. Its value and format
                // string are both taken from the same content object, so they always belong
                // together.
                if (mColumnContent != null)
                    return FormatValue.Format(mColumnContent.VoidVolume_FormatString, mColumnContent.VoidVolume);
                else
                    return String.Empty;
            }

        }

        public string VoidVolumeUnit
        {
            get
            {
                if (mColumnContent != null)
                    return mColumnContent.VoidVolume_Unit;
                else
                    return String.Empty;
            }

        }

        #endregion

        #endregion

        #endregion
    }
}
