/*
 * Immutable notification holding a title, a message and a priority; the two-argument constructor
 * leaves the priority at 0.
 */
namespace Agilent.ClientServices.Olss.Status
{
	public class Notification
	{
		public Notification(string title, string message)
        {
			this.title = title;
			this.message = message;
		}
        public Notification(string title, string message, int priority) : this (title, message)
        {
            this.priority = priority;
        }

        public string Title { get { return title; } }
        public string Message { get { return message; } }
        public int Priority { get { return priority; } }

        readonly string title;
        readonly string message;
        readonly int priority;
	}
}
