using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Pump.Serializer;

using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// BO class for the pump status group QuickMixStatus.
	/// </summary>
	public sealed class QuickMixStatusType : StatusPart, IQuickMixStatusType
	{
		#region Variables

		// BO variables
		private bool m_enabled;
		private BindingListWithReadOnlyInterface<QuickMixCompositionsStatus, IQuickMixCompositionsStatus> m_quickMixCompositions =
			new BindingListWithReadOnlyInterface<QuickMixCompositionsStatus, IQuickMixCompositionsStatus>();

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor with root object
		/// </summary>
		/// <param name="root">Root object</param>
		public QuickMixStatusType(PumpStatus root)
			: base(root)
		{
			// The list field is initialized inline before this body runs, so it is never null when
			// registered here.
			RegisterNestedObjectList(m_quickMixCompositions);
		}

		/// <summary>
		/// Constructor with parameters
		/// </summary>
		/// <param name="root">Root object</param>
		/// <param name="defaultData">Default parameters</param>
		public QuickMixStatusType(PumpStatus root, QuickMixStatusType defaultData)
			: base(root)
		{
			// Registers the same list as the other constructor, so both forms track nested
			// compositions alike.
			RegisterNestedObjectList(m_quickMixCompositions);
		}

		#endregion

		#region Properties

		#region Enabled

		/// <summary>
		/// Use active quick mix settings.
		/// </summary>
		public bool Enabled
		{
			get { return m_enabled; }
			set
			{
				// Raises the change notification only on an actual change, so assigning the same
				// value fires no event.
				if (value != m_enabled)
				{
					m_enabled = value;
					OnPropertyChanged("Enabled");
				}
			}
		}

		#endregion

		#region Quick Mix Compositions

		/// <summary>
		/// List of with Quick Mix Compositions 
		/// </summary>
		public BindingList<QuickMixCompositionsStatus> QuickMixCompositions
		{
			// Returns the mutable list behind the read-only view, so changes here also show
			// through the interface property.
			get { return m_quickMixCompositions.InnerList; }
		}

		/// <summary>
		/// List of with Quick Mix Compositions 
		/// </summary>
		IReadOnlyBindingList<IQuickMixCompositionsStatus> IQuickMixStatusType.QuickMixCompositions
		{
			get { return m_quickMixCompositions; }
		}

		#endregion

		#endregion

		#region Methods

		#region CreateSerializerObject

		/// <summary>
		/// This method must be overridden, so that an associate serializer object can be created that is
		/// compatible with the BO object.
		/// </summary>
		/// <returns>Serializer object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.QuickMixStatusType();
		}

		#endregion

		#region Create Quick Mix Composition

		/// <summary>
		/// Creates a quick mix composition object
		/// Used with CopyFrom and CopyFromSerializer functions for lists
		/// </summary>
		/// <param name="type">Type of object to create</param>
		/// <param name="index">Index to object</param>
		/// <returns>Quick mix composition object</returns>
		private QuickMixCompositionsStatus CreateQuickMixCompositions(Type type, int index)
		{
			// The type and index arguments are not used; every element is built from the root
			// alone, and it gets a fresh composition as its default only when this object holds no
			// infrastructure data.
			if (ContainsInfrastructureData)
				return new QuickMixCompositionsStatus((PumpStatus)Root);
			else
				return new QuickMixCompositionsStatus((PumpStatus)Root, new QuickMixCompositionsStatus((PumpStatus)Root));
		}

		#endregion

		#region CopyFrom

		/// <summary>
		/// Copy an BO object
		/// </summary>
		/// <param name="src">Source object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base state is copied before this group's own fields.
			base.OnCopyFrom(src);

			// A source of any other type throws InvalidCastException after the base copy has
			// already run.
			QuickMixStatusType srcType = (QuickMixStatusType)src;

			Enabled = srcType.Enabled;
			// The existing list instance is filled in place rather than replaced, so anyone
			// holding the QuickMixCompositions list sees the copied elements.
			ListHelper.CopyFrom<QuickMixCompositionsStatus>(this.QuickMixCompositions, srcType.QuickMixCompositions, CreateQuickMixCompositions);
		}

		#endregion

		#region CopyFromSerializer

		/// <summary>
		/// Copys the settings of an serializer object into the BO object.
		/// </summary>
		/// <param name="serObj">The serializer object that serves as source</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// A serializer object of another type throws InvalidCastException here.
			Serializer.QuickMixStatusType serType = (Serializer.QuickMixStatusType)serObj;

			Enabled = serType.Enabled;
			ListHelper.CopyFromSerializer(this.QuickMixCompositions, serType.QuickMixCompositions, CreateQuickMixCompositions);
		}

		#endregion

		#region CopyToSerializer

		/// <summary>
		/// Copies the settings of this object into the associated serializer object.
		/// </summary>
		/// <param name="serObj">The serializer object to which the group settings are copied</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.QuickMixStatusType serType = (Serializer.QuickMixStatusType)serObj;

			serType.Enabled = Enabled;
			// The serializer's list is replaced by a newly built one, so it ends up with exactly
			// the current elements.
			serType.QuickMixCompositions = ListHelper.CopyToSerializer<QuickMixCompositionsStatus, Serializer.QuickMixCompositionsStatusType>(this.QuickMixCompositions,
				true);

		}

		#endregion

		#endregion
	}
}
