/*
 * Declares an ApplicationException subclass whose constructors only forward their arguments to the
 * base.
 */
using System;

namespace Agilent.LCSystem.Conglomerate
{
	public class Conglomerate_Exception : ApplicationException
	{
		public Conglomerate_Exception (): base(){}		
        public Conglomerate_Exception (string message): base(message){}			
        /// <summary>
        /// The wrapped exception stays reachable through InnerException.
        /// </summary>
        public Conglomerate_Exception (string message, Exception inner): base(message,inner){}
    }
}
