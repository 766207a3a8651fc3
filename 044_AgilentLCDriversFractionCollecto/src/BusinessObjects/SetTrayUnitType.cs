/*
 * Models one entry of a set-tray-units command: a tray number, a tray-unit number, a plate
 * identifier and an orientation flag. Each entry is built with the command that owns it as its
 * root. Each of the three copy overrides calls the base version and then moves all four values in
 * the same fixed order. Every setter raises PropertyChanged only on a real change, so a copy
 * raises events just for the fields that differ.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class SetTrayUnitType : CommandPart, ISetTrayUnit
    {
        /// <summary>
        /// Tray and TrayUnit start at 0 because the constructor does not set them. No range is
        /// checked anywhere in this class.
        /// </summary>
        private int m_trayField;
        private int m_trayUnitField;
        /// <summary>
        /// Starts as null. The string comparison in the setter is ordinal, so values differing only
        /// in case count as different and raise PropertyChanged.
        /// </summary>
        private string m_plateIDField;
        private bool m_backToFrontOrientationField;
        
        public SetTrayUnitType(CommandBaseType root)
            : base(root)
        {
            // The explicit assignment only restates the bool default, so a new entry starts with
            // BackToFrontOrientation false.
            m_backToFrontOrientationField = false;
        }
        
        public int Tray {
            get { return m_trayField; }
            set {
                if ((m_trayField != value)) {
                    m_trayField = value;
                    this.OnPropertyChanged("Tray");
                }
            }
        }
        
        public int TrayUnit {
            get { return m_trayUnitField; }
            set {
                if ((m_trayUnitField != value)) {
                    m_trayUnitField = value;
                    this.OnPropertyChanged("TrayUnit");
                }
            }
        }
        
        public string PlateID {
            get { return m_plateIDField; }
            set {
                // A null or changed string counts as a change. For example, going from null to ""
                // raises PropertyChanged.
                if ((m_plateIDField != value)) {
                    m_plateIDField = value;
                    this.OnPropertyChanged("PlateID");
                }
            }
        }
        
        public bool BackToFrontOrientation {
            get { return m_backToFrontOrientationField; }
            set {
                if ((m_backToFrontOrientationField != value)) {
                    m_backToFrontOrientationField = value;
                    this.OnPropertyChanged("BackToFrontOrientation");
                }
            }
        }
        
        protected override Object CreateSerializerObject()
        {
            return new SER.SetTrayUnitType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a SetTrayUnitType, or each of these casts throws InvalidCastException.
            this.Tray = ((SetTrayUnitType)src).Tray;
            this.TrayUnit = ((SetTrayUnitType)src).TrayUnit;
            this.PlateID = ((SetTrayUnitType)src).PlateID;
            this.BackToFrontOrientation = ((SetTrayUnitType)src).BackToFrontOrientation;
        }
        
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Values are copied through the setters, so listeners see one PropertyChanged event
            // for each field that differs.
            this.Tray = ((SER.SetTrayUnitType)serObj).Tray;
            this.TrayUnit = ((SER.SetTrayUnitType)serObj).TrayUnit;
            this.PlateID = ((SER.SetTrayUnitType)serObj).PlateID;
            this.BackToFrontOrientation = ((SER.SetTrayUnitType)serObj).BackToFrontOrientation;
        }
        
        protected override void OnCopyToSerializer(Object serObj)
        {
            // The base fields are written first, then all four values are copied into the
            // serializer object unchanged, PlateID included even when it is null.
            base.OnCopyToSerializer(serObj);
            ((SER.SetTrayUnitType)serObj).Tray = this.Tray;
            ((SER.SetTrayUnitType)serObj).TrayUnit = this.TrayUnit;
            ((SER.SetTrayUnitType)serObj).PlateID = this.PlateID;
            ((SER.SetTrayUnitType)serObj).BackToFrontOrientation = this.BackToFrontOrientation;
        }
    }
}
