using System.Collections.Generic;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
	/// <summary>
	/// ISETTimeTableEntryBase class.
	/// </summary>
	public class ISETTimeTableEntryBase
	{
		/// <summary>
		/// Time property.
		/// </summary>
		public double Time { get; set; }
	}

	/// <summary>
	/// ISETTimeTableFlow class.
	/// </summary>
	public class ISETTimeTableFlow : ISETTimeTableEntryBase
	{
        /// <summary>
        /// Flow property.
        /// </summary>
        public double Flow { get; set; }
    }

    /// <summary>
	/// ISETTimeTableComposition class.
	/// </summary>
	public class ISETTimeTableComposition : ISETTimeTableEntryBase
    {
        /// <summary>
        /// CompositionB property.
        /// </summary>
        public double CompositionB { get; set; }
        
        /// <summary>
        /// Curve property.
        /// </summary>
        public int Curve { get; set; }
    }

	/// <summary>
	/// ISETSourceMethod class.
	/// </summary>
	public class ISETSourceMethod
	{
		/// <summary>
		/// StopTime property.
		/// </summary>
		public double StopTime { get; set; }

		/// <summary>
		/// Flow property.
		/// </summary>
		public double Flow { get; set; }

		/// <summary>
		/// CompositionB property.
		/// </summary>
		public double CompositionB { get; set; }

		/// <summary>
		/// The list is read-only as a reference but its contents can be changed; callers fill it
		/// through the getter.
		/// </summary>
		private readonly List<ISETTimeTableEntryBase> m_timetable = new List<ISETTimeTableEntryBase>();

		/// <summary>
        /// Timetable property.
        /// </summary>
        public List<ISETTimeTableEntryBase> Timetable
		{
			get { return m_timetable; }
		}

		/// <summary>
		/// MaxTimetableEntries property.
		/// </summary>
		public int MaxTimetableEntries { get; set; }

		/// <summary>
		/// TimetableEntriesCount property.
		/// </summary>
		public int TimetableEntriesCount { get; set; }
	}
}
