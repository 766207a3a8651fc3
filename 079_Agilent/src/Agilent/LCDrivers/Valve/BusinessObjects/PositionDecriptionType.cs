using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.Valve.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// Class to represent a position description
	/// </summary>
	public sealed class PositionDecriptionType : 
		MethodPart, 
		IPositionDecription
	{
		private string m_description;
		private readonly int m_positionNum;
		#region c'tors

		/// <summary>
		/// base constructor
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		/// <param name="index"></param>
		public PositionDecriptionType(ValveMethod root, DataType type, int index)
			: base(root, type)
		{
			// The index is zero-based while Position is one-based, so index 0 gives Position 1.
			m_positionNum = index+1;
		}

		/// <summary>
		/// Full constructor
		/// </summary>
		///  <param name="root"></param>
		/// <param name="lower"></param>
		/// <param name="upper"></param>
		/// <param name="fullDefault"></param>
		/// <param name="defaultData"></param>
		/// <param name="index"></param>
		public PositionDecriptionType(ValveMethod root, PositionDecriptionType lower, PositionDecriptionType upper,
									  PositionDecriptionType fullDefault, PositionDecriptionType defaultData, 
									  int index)
			: base(root,lower,upper,fullDefault,defaultData)
		{
			// Same one-based numbering as the base constructor: index 2 gives Position 3.
			m_positionNum = index+1;
		}
		#endregion
		#region data members

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new PositionDecriptionType Default
		{
			get { return (PositionDecriptionType)base.Default; }
		}

		/// <summary>
		/// get the position as an int
		/// </summary>
		public int Position
		{
			get { return m_positionNum; }
		}

		/// <summary>
		/// get the position as a string
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PositionName
		{
			get { return string.Format(ValveMethodResources.String_PositionName, Position); }
		}

		/// <summary>
		/// get or set the description text
		/// </summary>
		public string Description
		{
			get { return m_description; }
			set
			{
				// Raises the change notification only on a real change, so assigning the same text
				// causes no event.
				if (m_description != value)
				{
					m_description = value;
					OnPropertyChanged("Description");
				}
			}
		}


		/// <summary>
		/// get a description including the position and the description
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PositionNameAndDescription
		{
			get
			{
				// An empty or null description is shown with the NoName resource text instead of
				// leaving a gap after the position.
				string desc = string.IsNullOrEmpty(Description) ? ValveMethodResources.String_NoName : Description;
				return string.Format(ValveMethodResources.String_PositionNameAndDesc, Position, desc);
			}
		}
		#endregion

		#region handling property change
		/// <summary>
		/// called when a property has changed
		/// </summary>
		/// <param name="propertyName"></param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// PositionNameAndDescription is derived from Description, so listeners bound to it
			// must be told it changed too.
			if (propertyName == "Description")
			{
				OnPropertyChanged("PositionNameAndDescription");
			}
			
		}
		#endregion

		#region Implementation of MethodPart
		/// <summary>
		/// create the corresponding serializer object
		/// </summary>
		/// <returns></returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.PositionDecriptionType();
		}

		/// <summary>
		/// copies data from a given source to this object
		/// </summary>
		/// <param name="src"></param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not a PositionDecriptionType; the position number is
			// readonly and is not copied.
			PositionDecriptionType srcObj = (PositionDecriptionType) src;
			Description = srcObj.Description;
		}
# region serializer handling

		/// <summary>
		/// Fills this object with data from serialized object.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serPos = (Serializer.PositionDecriptionType) serObj;
			// The serialized Name field carries the description text and is converted back through
			// FromSerString.
			Description = BusinessObject.FromSerString(serPos.Name);
		}

		/// <summary>
		/// Fills serialized object with data from this object.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var serPos = (Serializer.PositionDecriptionType)serObj;
			// Mirrors the load path: Description is written to Name through ToSerString so the two
			// round-trip.
			serPos.Name = BusinessObject.ToSerString(Description);
		}
# endregion
		#endregion
	}
}
