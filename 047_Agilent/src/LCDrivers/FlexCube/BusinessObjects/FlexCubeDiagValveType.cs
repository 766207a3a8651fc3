/*
 * Diagnostic business object for one valve: an integer position, an optional position name and a
 * nested lock state. PositionNameSpecified is derived and cannot be set from outside. Each copy
 * sets it from whether the incoming name is null, and the serializer paths pass it along when
 * reading and writing the name. Copies run the base first, then set the flag, lock state, position
 * and name in that order.
 */
using System.Diagnostics;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	public sealed partial class FlexCubeDiagValveType : DiagPart, IFlexCubeDiagValveType
	{
		FlexCubeDiagLockStateType m_lockStateField;
		int m_positionField;
		string m_positionNameField;
		bool m_positionNameSpecifeidField;

		public FlexCubeDiagValveType(FlexCubeDiag root)
			: base(root)
		{
			m_lockStateField = new FlexCubeDiagLockStateType(root);
			RegisterNestedObject(m_lockStateField);
		}

		public FlexCubeDiagValveType(FlexCubeDiag root, FlexCubeDiagValveType defaultData)
			: base(root, defaultData)
		{
			m_lockStateField = new FlexCubeDiagLockStateType(root, defaultData != null ? defaultData.LockState : null);
			RegisterNestedObject(m_lockStateField);
		}

		/// <remarks/>
		public FlexCubeDiagLockStateType LockState
		{
			get { return m_lockStateField; }
			set { if (m_lockStateField != value) { m_lockStateField = value; OnPropertyChanged("LockState"); } }
		}

		/// <remarks/>
		IFlexCubeDiagLockStateType IFlexCubeDiagValveType.LockState
		{
			get { return LockState; }
		}
		

		/// <remarks/>
		public int Position
		{
			get { return m_positionField; }
			set { if (m_positionField != value) { m_positionField = value; OnPropertyChanged("Position"); } }
		}

		/// <remarks/>
		public bool PositionNameSpecified
		{
			get { return m_positionNameSpecifeidField; }
			// Private setter: only the two copy methods change the flag, based on whether the
			// source name is null.
			private set { if (m_positionNameSpecifeidField != value) { m_positionNameSpecifeidField = value; OnPropertyChanged("PositionNameSpecified"); } }
		}

		/// <remarks/>
		public string PositionName
		{
			get { return m_positionNameField; }
			// The string != operator compares contents, so assigning an equal string raises no
			// event.
			set { if (m_positionNameField != value) { m_positionNameField = value; OnPropertyChanged("PositionName"); } }
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.FlexCubeDiagValveType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws for a source of another type; the assert only catches a null source.
			FlexCubeDiagValveType srcT = (FlexCubeDiagValveType)src; Debug.Assert(srcT != null);

			// Set before the name itself. Copying a valve whose PositionName is null leaves
			// PositionNameSpecified false and PositionName null.
			PositionNameSpecified = srcT.PositionName != null;
			LockState.CopyFrom(srcT.LockState);
			Position = srcT.Position;
			PositionName = srcT.PositionName;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.FlexCubeDiagValveType srcT = (Serializer.FlexCubeDiagValveType)serObj; Debug.Assert(srcT != null);

			PositionNameSpecified = srcT.PositionName != null;
			LockState.FromSerObject(srcT.LockState);
			Position = FromSerInt(srcT.Position);
			// Uses the flag computed a few lines above, so that line must stay ahead of this one;
			// the defaults object's PositionName is passed alongside.
			PositionName = FromSerString(srcT.PositionName, Default.PositionName, PositionNameSpecified);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.FlexCubeDiagValveType dstT = (Serializer.FlexCubeDiagValveType)serObj; Debug.Assert(dstT != null);

			dstT.Position = Position;
			// The name is written together with the flag set by the most recent copy.
			dstT.PositionName = ToSerString(PositionName, PositionNameSpecified);
			dstT.LockState = LockState.ToSerObject<Serializer.FlexCubeDiagLockStateType>();
		}

        /// <remarks/>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new FlexCubeDiagValveType Default
        {
            get { return (FlexCubeDiagValveType)base.Default; }
        }
	}
}
