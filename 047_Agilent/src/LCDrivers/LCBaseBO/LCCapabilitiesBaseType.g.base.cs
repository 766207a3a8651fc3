/*
 * Extends the capabilities base with a list of integer EMF event values, filled from another
 * capabilities object or from serializer data; no serializer write-out is overridden here. The
 * public property hands out the editable inner list, while the interface view returns the
 * read-only wrapper over the same storage. Edits made through the first are therefore seen through
 * the second.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using System.ComponentModel;
	
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.Serializer;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	using Agilent.LCDrivers.LCBaseBO.Resources;
	
	
	/// <summary>
	/// The Base class for business object LCCapabilitiesBaseType.
	/// </summary>
	public abstract class LCCapabilitiesBaseType : CapabilitiesBaseType, ILCCapabilities
	{
		
		#region Private Fields and Properties

#region Private and protected fields "EMFEvents"

		/// <summary>
		/// Readonly so the instance registered in the constructor is never replaced; copies change
		/// its contents instead.
		/// </summary>
		private readonly BindingListWithReadOnlyInterface<int, int> m_emfEventsField = new BindingListWithReadOnlyInterface<int, int> ();
#endregion
#endregion

#region Constructors
		protected LCCapabilitiesBaseType(IBOService service) : base(service)
		{
			RegisterNestedScalarList (m_emfEventsField);
		}
#endregion

#region Properties
#region EMFEvents

		/// <summary>
		/// The EMF Events
		/// </summary>
		public BindingList<int> EMFEvents
		{
			get { return m_emfEventsField.InnerList; }
		}
		
		IReadOnlyBindingList<int> ILCCapabilities.EMFEvents
		{
			get { return m_emfEventsField; }
		}
#endregion
#endregion

#region CopyTo/From

		#region Methods
		
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is some other capabilities type.
			ListHelper.Copy (m_emfEventsField.InnerList, ((LCCapabilitiesBaseType)src).EMFEvents);
		}

#endregion

#region CopyFrom/ToSerializer
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			ListHelper.Copy (m_emfEventsField.InnerList, ((ss.LCCapabilitiesBaseType)serObj).EMFEvents);
		}
#endregion
#endregion
	}
}
