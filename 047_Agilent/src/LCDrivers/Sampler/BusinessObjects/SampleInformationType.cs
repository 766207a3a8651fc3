using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Diese Klasse beschreibt eine Probe
    /// </summary>
    public sealed class SampleInformationType : DriverBase.DriverBaseBO.StatusPart,
                                                ISampleInformation
    {
        private string positionField;
        private double volumeField;
        private string volume_UnitField;
        private string volume_FormatStringField;
        private string volume_InputMaskField;

        public SampleInformationType(SamplerStatus root)
            : base(root)
        {
        }

        public SampleInformationType(SamplerStatus root, SampleInformationType defaultValue)
            : base(root, defaultValue)
        {
        }

        public string Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                // Notifies only on a real change. Assigning the current value again raises no
                // event.
                if (this.positionField != value)
                {
                    this.positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Liefert die Position an der die Probe im Sampler steht. Die Position kann auch mehrere Fächer beinhalten, dann wird
        /// der inszenierte Fachwert verwendet
        /// </summary>
        [NoLimitCheck(true)]
        public string UIPosition
        {
            get
            {
                SamplerStatus samplerStatus = this.Root as SamplerStatus;
                // The readable position is blanked while the sampler is initializing, idle or on
                // standby, so a stale position from an earlier run is never shown between runs.
                if (samplerStatus.RunState == DeviceRunStates.eRInit || 
                    samplerStatus.RunState == DeviceRunStates.eRIdle ||
                    samplerStatus.RunState == DeviceRunStates.eRStandby)
                {
                    return string.Empty;
                }
                else
                {
                    // A null or empty position yields an empty string and is never handed to the
                    // converter.
                    if (string.IsNullOrEmpty(Position))
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return SamplerConfig.IntermediateToLocationsString(Position);
                    }
                }
            }
        }

        /// <summary>
        /// Liefert oder setzt die Probenmenge
        /// </summary>
        public double Volume
        {
            get
            {
                return this.volumeField;
            }
            set
            {
                // The comparison is exact, so any difference in the double counts as a change. A
                // NaN never equals itself, so assigning NaN raises the notification every time.
                if (this.volumeField != value)
                {
                    this.volumeField = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Liefert oder setzt die Maßeinheit für die Probenmenge
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_Unit
        {
            get
            {
                return this.volume_UnitField;
            }
            set
            {
                if (this.volume_UnitField != value)
                {
                    this.volume_UnitField = value;
                    OnPropertyChanged("Volume_Unit");
                }
            }
        }

        /// <summary>
        /// Liefert oder setzt den das Datenformat der Probenmenge
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_FormatString
        {
            get
            {
                return this.volume_FormatStringField;
            }
            set
            {
                if (this.volume_FormatStringField != value)
                {
                    this.volume_FormatStringField = value;
                    OnPropertyChanged("Volume_FormatString");
                }
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eingabemaske der Probenmenge
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_InputMask
        {
            get
            {
                return this.volume_InputMaskField;
            }
            set
            {
                if (this.volume_InputMaskField != value)
                {
                    this.volume_InputMaskField = value;
                    OnPropertyChanged("Volume_InputMask");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // UIPosition is derived from Position, so a Position change raises a second
            // notification for UIPosition to keep bound displays current.
            if (propertyName == "Position")
                OnPropertyChanged("UIPosition");
        }

        protected override object CreateSerializerObject()
        {
            // Supplies the storage-form instance that OnCopyToSerializer and OnCopyFromSerializer
            // cast to.
            return new Serializer.SampleInformationType();
        }

        #region ICopyable Members

        /// <summary>Kopiert die Daten aus einer Businessklasse of gleichen Typs in die aktuelle Instanz.
        /// </summary>
        /// <param name="src">der Zeiger auf das Businessobjekt, das kopiert werden soll.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Every value goes through its setter, so only fields that actually differ from the
            // source raise change notifications.
            SampleInformationType obj = src as SampleInformationType;
            this.Position = obj.Position;
            this.Volume = obj.Volume;
            this.Volume_FormatString = obj.Volume_FormatString;
            this.Volume_InputMask = obj.Volume_InputMask;
            this.Volume_Unit = obj.Volume_Unit;
        }

        /// <summary>Kopiert die Daten aus einer Serialiserklasse vom gleichen Typ in die aktuelle Instanz.
        /// </summary>
        /// <param name="serObj">der Zeiger auf die Serialiserklasse, die kopiert werden soll.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Only Position and Volume are read from the storage form. Unit, format string and
            // input mask keep whatever values this instance already holds.
            this.Position = BusinessObject.FromSerString(((Serializer.SampleInformationType)serObj).Position);
            this.Volume = ((Serializer.SampleInformationType)serObj).Volume;
        }

        /// <summary>Kopiert die Daten aus der aktuellen Businessklasse in eine Serielaierklasse vom gleichen Typ.
        /// </summary>
        /// <param name="serObj">der Zeiger auf die Serialiserklasse, die kopiert werden soll.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.SampleInformationType)serObj).Position = BusinessObject.ToSerString(this.Position);
            ((Serializer.SampleInformationType)serObj).Volume = Volume;
        }
        #endregion
    }
}
