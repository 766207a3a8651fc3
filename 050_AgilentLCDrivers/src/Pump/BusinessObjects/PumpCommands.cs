/*
 * Holds a fast composition change configuration part: an enabled flag plus FlushTime and CondTime,
 * each time with unit, format string and input mask strings for display. Every setter stores the
 * value and raises a notification only when it differs from the current one. OnCopyFrom clones all
 * nine properties from another instance. The serializer methods exchange only the flag and the two
 * times with the SER.FastCompositionChangeType created by CreateSerializerObject, so display
 * strings are left unchanged by a serializer round trip. Each copy method calls its base first.
 */
using SER = Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object class for <see cref="SER.FastCompositionChangeType"/>.
    /// </summary>
    /// <exclude/>
    public sealed class FastCompositionChangeType : ConfigPart, IFastCompositionChange
    {
        /// <summary>
        /// Backing fields; each time value has three display strings, none of which is serialized.
        /// </summary>
        private bool m_fastCompositionChangeEnabled;
        private double m_flushTime;
        private string m_flushTime_FormatString;
        private string m_flushTime_InputMask;
        private string m_flushTime_Unit;
        private double m_condTime;
        private string m_condTime_FormatString;
        private string m_condTime_InputMask;
        private string m_condTime_Unit;

        /// <summary>
        /// The constructor body is empty, and all three arguments are passed straight to the
        /// ConfigPart constructor.
        /// </summary>
        public FastCompositionChangeType(bool isInfrastructure, PumpConfig root, FastCompositionChangeType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }
 

        /// <summary>
        /// Get/set for <c>FastCompositionChangeEnabled</c> data member.
        /// </summary>
        public bool FastCompositionChangeEnabled
        {
            get { return m_fastCompositionChangeEnabled; }
            set
            {
                if (m_fastCompositionChangeEnabled != value)
                {
                    m_fastCompositionChangeEnabled = value;
                    OnPropertyChanged("FastCompositionChangeEnabled");
                }
            }
        }

        /// <summary>
        /// Get/set for <c>FlushTime</c> data member.
        /// </summary>
        public double FlushTime
        {
            get { return m_flushTime; }
            set
            {
                // Exact double equality decides the change, so assigning the current FlushTime
                // again raises nothing.
                if (m_flushTime != value)
                {
                    m_flushTime = value;
                    OnPropertyChanged("FlushTime");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for FlushTime.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string FlushTime_Unit
        {
            get { return m_flushTime_Unit; }
            set
            {
                // String inequality compares content, so an equal new string raises no event,
                // while null and an empty string count as different.
                if (m_flushTime_Unit != value)
                {
                    m_flushTime_Unit = value;
                    OnPropertyChanged("FlushTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for FlushTime.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string FlushTime_FormatString
        {
            get { return m_flushTime_FormatString; }
            set
            {
                if (m_flushTime_FormatString != value)
                {
                    m_flushTime_FormatString = value;
                    OnPropertyChanged("FlushTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for FlushTime.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string FlushTime_InputMask
        {
            get { return m_flushTime_InputMask; }
            set
            {
                if (m_flushTime_InputMask != value)
                {
                    m_flushTime_InputMask = value;
                    OnPropertyChanged("FlushTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Get/set for <c>CondTime</c> data member.
        /// </summary>
        public double CondTime
        {
            get { return m_condTime; }
            set
            {
                if (m_condTime != value)
                {
                    m_condTime = value;
                    OnPropertyChanged("CondTime");
                }
            }
        }

        /// <summary>
        /// Gets/sets unit for CondTime.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CondTime_Unit
        {
            get { return m_condTime_Unit; }
            set
            {
                if (m_condTime_Unit != value)
                {
                    m_condTime_Unit = value;
                    OnPropertyChanged("CondTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets format string for CondTime.
        /// </summary>
        /// <exclude/>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string CondTime_FormatString
        {
            get { return m_condTime_FormatString; }
            set
            {
                if (m_condTime_FormatString != value)
                {
                    m_condTime_FormatString = value;
                    OnPropertyChanged("CondTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets input mask for CondTime.
        /// </summary>
        /// <exclude/>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string CondTime_InputMask
        {
            get { return m_condTime_InputMask; }
            set
            {
                if (m_condTime_InputMask != value)
                {
                    m_condTime_InputMask = value;
                    OnPropertyChanged("CondTime_InputMask");
                }
            }
        }

        // --- serializer mapping ---------------------------------------

        #region serializer mapping

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SER.FastCompositionChangeType();
        }

        /// <summary>
        /// Copies this object from <paramref name="src"/>.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is another business object type.
            FastCompositionChangeType s = (FastCompositionChangeType)src;

            // All values and display strings are copied here, unlike the serializer methods below,
            // which handle only three values.
            this.FastCompositionChangeEnabled = s.FastCompositionChangeEnabled;
            this.FlushTime = s.FlushTime;
            this.FlushTime_FormatString = s.FlushTime_FormatString;
            this.FlushTime_InputMask = s.FlushTime_InputMask;
            this.FlushTime_Unit = s.FlushTime_Unit;
            this.CondTime = s.CondTime;
            this.CondTime_FormatString = s.CondTime_FormatString;
            this.CondTime_InputMask = s.CondTime_InputMask;
            this.CondTime_Unit = s.CondTime_Unit;
        }

        /// <summary>
        /// Copies from serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SER.FastCompositionChangeType src = (SER.FastCompositionChangeType)serObj;
            // Units, format strings and input masks are left untouched; only the flag and the two
            // times are read from the serializer object.
            this.FastCompositionChangeEnabled = src.FastCompositionChangeEnabled;
            this.FlushTime = src.FlushTime;
            this.CondTime = src.CondTime;
        }

        /// <summary>
        /// Copies to serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SER.FastCompositionChangeType dst = (SER.FastCompositionChangeType)serObj;
            // Only these three values are written to the serializer object, so its display
            // metadata is not set from this object.
            dst.FastCompositionChangeEnabled = this.FastCompositionChangeEnabled;
            dst.FlushTime = this.FlushTime;
            dst.CondTime = this.CondTime;
        }

        #endregion serializer mapping
    }
}
