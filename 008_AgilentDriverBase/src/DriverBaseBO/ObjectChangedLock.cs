using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// This class is exception save lock, it can be used with using statements. 
    /// With start of the lock the IObjChanged suppression is performed and by leaving the
    /// scope the events are reactivated.
    /// </summary>
    /// <example>
    /// The following example shows the intended usage in combination with the "using" statement:
    /// public void ChangeAlls()
    /// {
    ///   using (new ObjectChangedLock(m_someBO))
    ///   {
    ///     // here the actual changes are perfromed without triggering notifications in the UI.
    ///   }
    ///   // when leaving that scope the change notification are sent.
    /// }
    /// </example>
    public class ObjectChangedLock : IDisposable
    {
        private readonly IBusinessObject m_obj;

        /// <summary>
        /// Constructs an IObjChanged lock object. During this lock no IObjChange events are sent.
        /// </summary>
        /// <param name="obj">Subject of the lock.</param>
        public ObjectChangedLock(IBusinessObject obj)
        {
            m_obj = obj;
            // Suspension starts in the constructor, so the lock must be disposed exactly once to
            // resume events.
            m_obj.SuspendObjectChangedEvents();
        }

        /// <summary>
        /// Ends the lock. Removes the sending suppression of IObjChange events.
        /// </summary>
        public void Dispose()
        {
            m_obj.ResumeObjectChangedEvents();
        }
    }
}
