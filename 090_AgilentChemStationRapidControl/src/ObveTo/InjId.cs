using System;
using System.Diagnostics.CodeAnalysis;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Helper-class for module ID and injector Id
    /// </summary>
    public class InjID
    {
        private string injSourceID;
        private string moduleID;

        /// <summary>
        /// Constructor
        /// </summary>
        public InjID()
        {
            moduleID = string.Empty;
            injSourceID = string.Empty;
            this.InjLocationID = string.Empty;
        }

        /// <summary>
        /// Constructor from a string = "moduleID|injSourceID|injLocationID"
        /// </summary>
        /// <param name="injID">"moduleID|injSourceID|injLocationID"</param>
        public InjID( string injID )
        {
            // The text must contain at least two '|' separators; with fewer, indexing the tokens
            // throws IndexOutOfRangeException. Tokens after the third are ignored, and a null
            // argument throws.
            string[] idTokens = injID.Split( '|' );
            this.moduleID = idTokens[0];
            this.injSourceID = idTokens[1];
            this.InjLocationID = idTokens[2];
        }

        /// <summary>
        /// Constructor from three ids
        /// </summary>
        /// <param name="moduleID">
        /// string
        /// </param>
        /// <param name="injSourceID">
        /// string
        /// </param>
        /// <param name="injLocationID">
        /// string
        /// </param>
        public InjID(string moduleID, string injSourceID, string injLocationID)
        {
            this.moduleID = moduleID;
            this.injSourceID = injSourceID;
            this.InjLocationID = injLocationID;
        }

        /// <summary>
        /// Get or set injLocationID 
        /// </summary>
        public string InjLocationID { get; set; }

        /// <summary>
        /// Get or set injSourceID 
        /// </summary>
        public string InjSourceID { get { return injSourceID; } set { injSourceID = value; } }
        
        /// <summary>
        /// Get or set moduleID 
        /// </summary>
        public string ModuleID { get { return moduleID; } set { moduleID = value; } }


        /// <summary>
        /// Yield a string as "moduleID|injSourceID|injLocationID"
        /// </summary>
        /// <returns>
        /// string --> "moduleID|injSourceID|injLocationID"
        /// </returns>
        public override string ToString()
        {
            // An ID with any empty or null part is written as an empty string, so the result
            // cannot be split back into three parts. For example, "M1|S1|" gives "".
            if (string.IsNullOrEmpty(moduleID) || string.IsNullOrEmpty(injSourceID) || string.IsNullOrEmpty(this.InjLocationID))
            {
                return string.Empty;
            }
            return moduleID + "|" + injSourceID + "|" + InjLocationID;
        }
    }
}
