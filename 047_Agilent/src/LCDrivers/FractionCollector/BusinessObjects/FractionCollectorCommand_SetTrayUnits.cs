/*
 * Business-object form of the set-tray-units command, holding a flag and a list of tray units and
 * converting both to and from its serializer-layer twin. Callers edit units through the mutable
 * BindingList, while the command interface sees only a read-only view of the same list. Copies
 * between business objects and serializer objects go through ListHelper, which builds new entries
 * with CreateTrayUnit.
 */
using System;
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorCommand_SetTrayUnits : CommandBaseType, ICommandSetTrayUnits
	{
        #region member vars
        /// <summary>
        /// One list object backs both TrayUnits views, so edits made through InnerList are also
        /// visible through the read-only interface.
        /// </summary>
        private drvLib.BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit> m_trayUnitsField = new drvLib.BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit>();
		private bool m_treat384As4X96Field;
		#endregion

		#region constructors
		public FractionCollectorCommand_SetTrayUnits(FractionCollectorConfig configuration)
			: base(configuration) 
		{
			m_treat384As4X96Field = false;
			RegisterNestedObjectList(m_trayUnitsField);
		}
		#endregion

		#region properties
		public bool Treat384As4X96
		{
			get { return m_treat384As4X96Field; }
			set 
			{
				// PropertyChanged fires only on a real change, so copying in an equal value raises
				// no event.
				if (m_treat384As4X96Field != value)
				{
					m_treat384As4X96Field = value;
					OnPropertyChanged("Treat384As4X96");
				}
			}
		}
		#endregion

		public System.ComponentModel.BindingList<SetTrayUnitType> TrayUnits
		{
			get { return m_trayUnitsField.InnerList; }
		}

		drvLib.IReadOnlyBindingList<ISetTrayUnit> ICommandSetTrayUnits.TrayUnits
		{
			get { return m_trayUnitsField; }
		}

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorCommand_SetTrayUnits();
		}

		/// <summary>
		/// Factory passed to the ListHelper copy calls; each new unit is built with this command
		/// passed to its constructor.
		/// </summary>
		private SetTrayUnitType CreateTrayUnit(Type type, Int32 index)
		{
			SetTrayUnitType tray = new SetTrayUnitType(this);
			return tray;
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is a different business-object type.
			this.Treat384As4X96 = ((FractionCollectorCommand_SetTrayUnits)src).Treat384As4X96;
			ListHelper.CopyFrom<SetTrayUnitType>(this.TrayUnits, ((FractionCollectorCommand_SetTrayUnits)src).TrayUnits, CreateTrayUnit);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			this.Treat384As4X96 = ((ser.FractionCollectorCommand_SetTrayUnits)serObj).Treat384As4X96;
			// A null serializer list leaves the current TrayUnits as they are rather than emptying
			// them.
			if (((ser.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits != null)
			{
				ListHelper.CopyFromSerializer<SetTrayUnitType>(this.TrayUnits, ((ser.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits, CreateTrayUnit);
			}
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ser.FractionCollectorCommand_SetTrayUnits)serObj).Treat384As4X96 = this.Treat384As4X96;
			((ser.FractionCollectorCommand_SetTrayUnits)serObj).TrayUnits = ListHelper.CopyToSerializer<SetTrayUnitType, ser.SetTrayUnitType>(this.TrayUnits, true);
		}
	}
}
