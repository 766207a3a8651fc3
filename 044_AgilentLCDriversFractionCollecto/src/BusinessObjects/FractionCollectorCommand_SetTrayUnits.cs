/*
 * Models a command that assigns tray units, holding one flag and a list of SetTrayUnitType
 * entries. The flag and list are moved in three ways: to another command object, from a serializer
 * object and to a serializer object. Each direction first calls the base version and then handles
 * its own fields. Entries that must be created during a copy come from CreateTrayUnit, so they are
 * built with this command as their root. The list is registered with the base class in the
 * constructor.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorCommand_SetTrayUnits : CommandBaseType, ICommandSetTrayUnits
    {
        private bool m_treat384As4X96Field;
        
        /// <summary>
        /// The field initializer runs before the constructor body, so the list already exists when
        /// it is registered.
        /// </summary>
        private BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit> m_trayUnitsField = new BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit>();
        
        public FractionCollectorCommand_SetTrayUnits(FractionCollectorConfig configuration)
            : base(configuration)
        {
            this.m_treat384As4X96Field = false;
            // The constructor registers this same list instance, so the field must never be
            // replaced with a new list.
            this.RegisterNestedObjectList(this.m_trayUnitsField);
        }
        
        public bool Treat384As4X96 {
            get { return this.m_treat384As4X96Field; }
            set {
                if ((this.m_treat384As4X96Field != value)) {
                    this.m_treat384As4X96Field = value;
                    this.OnPropertyChanged("Treat384As4X96");
                }
            }
        }
        
        public BindingList<SetTrayUnitType> TrayUnits {
            get {return this.m_trayUnitsField.InnerList;}
        }
        
        /// <summary>
        /// This hands out the wrapper itself through its read-only interface. The public TrayUnits
        /// property gives the editable inner list instead.
        /// </summary>
        IReadOnlyBindingList<ISetTrayUnit> ICommandSetTrayUnits.TrayUnits {
            get { return this.m_trayUnitsField; }
        }        
        
        protected override object CreateSerializerObject()
        {
            return new SER.FractionCollectorCommand_SetTrayUnits();
        }

        /// <summary>
        /// Both arguments are ignored, so every created entry is a SetTrayUnitType rooted at this
        /// command.
        /// </summary>
        private SetTrayUnitType CreateTrayUnit(Type type, int index)
        {
            return new SetTrayUnitType(this);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.Treat384As4X96 = ((FractionCollectorCommand_SetTrayUnits)src).Treat384As4X96;
            // The cast throws InvalidCastException if src is any other command type.
            // CreateTrayUnit supplies any entries the copy has to create.
            ListHelper.CopyFrom(this.TrayUnits, ((FractionCollectorCommand_SetTrayUnits)src).TrayUnits, new CreateBODelegate<SetTrayUnitType>(CreateTrayUnit));
        }
        
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.Treat384As4X96 = ((SER.FractionCollectorCommand_SetTrayUnits)serObj).Treat384As4X96;
            // When the serializer list is null, the current TrayUnits are left untouched rather
            // than cleared.
            if ((((SER.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits != null)) {
                ListHelper.CopyFromSerializer(this.TrayUnits, ((SER.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits, new CreateBODelegate<SetTrayUnitType>(CreateTrayUnit));
            }
        }
        
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((SER.FractionCollectorCommand_SetTrayUnits)serObj).Treat384As4X96 = this.Treat384As4X96;
            ((SER.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits = ListHelper.CopyToSerializer<SetTrayUnitType, SER.SetTrayUnitType>(this.TrayUnits, true);
        }
    }
}
