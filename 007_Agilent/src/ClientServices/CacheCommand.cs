namespace Agilent.ClientServices
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    /// <summary>
    /// A Cache Command is used to control the Submittal of Pending Save Downloads.
    /// </summary>
    [Serializable]
    public abstract class CacheCommand
    {
        /// <summary>
        /// Creates a new instance of the <see cref="CacheCommand"/> class.
        /// </summary>
        protected CacheCommand()
        {
            // Created and Changed each read the local clock separately, so they can differ by a
            // few ticks; code comparing them should not expect exact equality.
            Changed = DateTime.Now;
            Created = DateTime.Now;
        }

        /// <summary>
        /// Gets or sets the last error that occurred when invoking execute.
        /// </summary>
        /// <value>
        /// The last error occurring on invocation of this <see cref="CacheCommand"/>.
        /// </value>
        [Description("The error returned from the previous attempt to execute the command.")]
        [ReadOnly(true)]
        public string LastError { get; set; }

        /// <summary>
        /// Gets or sets the created time.
        /// </summary>
        /// <value>
        /// The date/time that the <see cref="CacheCommand"/> was created.
        /// </value>
        [Description("First attempt to execute the command.")]
        [ReadOnly(true)]
        public DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets the changed time.
        /// </summary>
        /// <value>
        /// The time of the most current invocation of the <see cref="CacheCommand"/>.
        /// </value>
        [ReadOnly(true)]
        [Description("Last attempt to execute the command.")]
        public DateTime Changed { get; set; }

        /// <summary>
        /// Gets the command description.
        /// </summary>
        /// <value>
        /// The command description.
        /// </value>
        [Description("The action that the command will execute.")]
        public abstract string CommandDescription { get; }

        /// <summary>
        /// Gets the Identifying the description of a specific command instance.
        /// </summary>
        /// <value>
        /// The description of the current instance of the command.
        /// </value>
        [Browsable(false)]
        public abstract string IdentifyingDescription { get; }

        /// <summary>
        /// Execute this instance.
        /// </summary>
        /// <param name="services">The services.</param>
        public abstract void Execute(IServiceProvider services);

        /// <summary>
        /// Clear the cache entry.
        /// </summary>
        public virtual void Clear()
        {
        }

    }
}
