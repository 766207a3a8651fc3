/*
 * Holds a one-way stopped signal: SetStopped sets a manual-reset event that stays set, and
 * WaitUntilStopped polls it, pumping Windows Forms messages between polls so the waiting thread's
 * UI keeps running.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo
{
    class EventQueueState
    {
        public void SetStopped()
        {
            lock (this.stopEventQueueEvent)
            {
                this.stopEventQueueEvent.Set();
            }
        }

        public void WaitUntilStopped()
        {
            bool bStopped = false;
            while (!bStopped)
            {
                // to ensure ev. modal windows too continue execution
                // ev. modal window is modal inside another application domain :-(
                lock (this.stopEventQueueEvent)
                {
                    // WaitOne(10) returns false after a 10 ms timeout; once the event is set,
                    // every later wait returns true at once.
                    bStopped = this.stopEventQueueEvent.WaitOne(10);
                }
                if (!bStopped)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }


        readonly System.Threading.ManualResetEvent stopEventQueueEvent = new System.Threading.ManualResetEvent(false);
    }
}
